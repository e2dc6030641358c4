using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_highlight_Import")]
        private extern static void actor_set_highlight_Import();

        /// <summary>
        /// Set/reset hilight on the actor by actor id.
        /// </summary>
        /// <param name="actorId"> Actor id. </param>
        /// <param name="highlight"> Set hilight. </param>
        /// <param name="color"> Highlight color. </param>
        /// <param name="durationInMS"> 
        /// Hilight duration. If equals to 0, it will keep highlight until it's reset.
        /// </param>
        public static void actor_set_highlight(int actorId, bool highlight, Color color, int durationInMS = 0)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Four values in order: id, flag, color, duration. durationInMS is 0 when omitted,
                // which keeps the highlight until reset. A color is pushed even when highlight is
                // false.
                stack.Push(ref actorId);
                stack.Push(ref highlight);
                stack.Push(ref color);
                stack.Push(ref durationInMS);
                stack.Call(actor_set_highlight_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
