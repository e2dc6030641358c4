using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_clear_anim_mapping_Import")]
        private extern static void actor_clear_anim_mapping_Import();

        /// <summary>
        /// Clear actor anim mapping.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="nameFrom"> Animation name from which to be mapped to nameTo. </param>
        public static bool actor_clear_anim_mapping(int actorId, UTF8String nameFrom)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Only nameFrom is needed to clear a mapping, which undoes actor_set_anim_mapping
                // for that name. The bool reports the import's result.
                stack.Push(nameFrom);
                stack.Call(actor_clear_anim_mapping_Import, top);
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
