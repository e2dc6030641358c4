using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_anim_mapping_Import")]
        private extern static void actor_set_anim_mapping_Import();

        /// <summary>
        /// Set actor anim mapping. Any animation with the name of nameFrom will be played as nameTo.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="nameFrom"> Animation name from which to be mapped to nameTo. </param>
        /// <param name="value"> Animation name to which to be mapped by nameFrom. </param>
        public static bool actor_set_anim_mapping(int actorId, UTF8String nameFrom, UTF8String value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // nameFrom is pushed before value. Both are UTF8String, so swapping them compiles
                // and maps in the opposite direction. To undo, call actor_clear_anim_mapping with
                // the same nameFrom.
                stack.Push(nameFrom);
                stack.Push(value);
                stack.Call(actor_set_anim_mapping_Import, top);
                Serializer.Serializer.Deserialize(stack, out bool returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
