using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_remove_with_parent_Import")]
        private extern static void actor_set_remove_with_parent_Import();

        /// <summary>
        /// Set this actor remove with its owner  
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <param name="bRemoveWithParent"> 
        /// Whether set this actor remove with its owner, if true removing its owner will remove this actor too.
        /// </param>
        /// <returns> The actor is removed with the parent </returns>
        public static bool actor_set_remove_with_parent(int actorId, bool bRemoveWithParent)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // The flag follows the id. With true, removing the owner also removes this actor;
                // actor_is_remove_with_parent reads the setting back.
                stack.Push(ref bRemoveWithParent);
                stack.Call(actor_set_remove_with_parent_Import, top);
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
