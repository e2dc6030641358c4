/*
 * Removes a bone chain that actor_register_bone_chain added under a caller-chosen id, passing the
 * actor id and chain id to the native import and returning the bool it writes back.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_unregister_bone_chain_Import")]
        private extern static void actor_unregister_bone_chain_Import();

        /// <summary>
        /// Unregister a bone chain from the unit.
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <param name="chainId"> Bone chain Id </param>
        public static bool actor_unregister_bone_chain(int actorId, int chainId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // chainId is the same caller-chosen id given to actor_register_bone_chain; only
                // the two ints are sent here, not the chain data.
                stack.Push(ref chainId);
                stack.Call(actor_unregister_bone_chain_Import, top);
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
