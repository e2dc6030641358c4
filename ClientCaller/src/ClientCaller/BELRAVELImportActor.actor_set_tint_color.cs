using System.Runtime.InteropServices;
using System.Numerics;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_tint_color_Import")]
        private extern static void actor_set_tint_color_Import();

        /// <param name="actorId"> Actor id. </param>
        /// <param name="index"> Color array index in current model config. </param>
        /// <param name="color"> Tint color settings. </param>
        public static void actor_set_tint_color(int actorId, int index, Color color)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // index is an int pushed between the id and the color. Since actorId is also an
                // int, swapping the first two arguments compiles. No range check on index happens
                // here.
                stack.Push(ref index);
                stack.Push(ref color);
                stack.Call(actor_set_tint_color_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
