using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_is_remove_with_parent_Import")]
        private extern static void actor_is_remove_with_parent_Import();

        /// <summary>
        /// Check if the actor remove with its owner
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <returns> The actor is removed with the parent </returns>
        public static bool actor_is_remove_with_parent(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(actor_is_remove_with_parent_Import, top);
                // Reads the flag that actor_set_remove_with_parent sets. A false result does not
                // tell an unset flag apart from an unknown id.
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
