using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_bone_chain_facing_Import")]
        private extern static void actor_set_bone_chain_facing_Import();
        /// <summary>
        /// Set the facing of the bone chain.
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <param name="chainId"> Bone chain Id </param>
        /// <param name="facing"> Facing </param>
        public static bool actor_set_bone_chain_facing(int actorId, int chainId, float facing, float desiredTime = 0.0f)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref chainId);
                stack.Push(ref facing);
                // desiredTime is always pushed after the facing, 0.0f when omitted. facing and
                // desiredTime are both floats, so swapping them compiles.
                stack.Push(ref desiredTime);
                stack.Call(actor_set_bone_chain_facing_Import, top);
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
