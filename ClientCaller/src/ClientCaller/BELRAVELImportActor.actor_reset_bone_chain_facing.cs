/*
 * Resets the rotation of a registered bone chain on an actor, pushing the actor id, the chain id
 * and a time value onto the shared unmanaged stack and reading back a bool from the native import.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_reset_bone_chain_facing_Import")]
        private extern static void actor_reset_bone_chain_facing_Import();
        /// <summary>
        /// Reset the rotation of the bone chain.
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <param name="chainId"> Bone chain Id </param>
        public static bool actor_reset_bone_chain_facing(int actorId, int chainId, float desiredTime = 0.0f)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref chainId);
                // desiredTime defaults to 0.0f but is pushed regardless, so the import always
                // receives three values; a call with only actor 5 and chain 2 pushes 5, 2 and
                // 0.0f.
                stack.Push(ref desiredTime);
                stack.Call(actor_reset_bone_chain_facing_Import, top);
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
