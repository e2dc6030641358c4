using ClientCaller.GameConfig;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_register_bone_chain_Import")]
        private extern static void actor_register_bone_chain_Import();

        /// <summary>
        /// Register a bone chain for the unit, this is mainly used to adjust the facing of the bone.
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <param name="chainId"> Bone chain Id, users can customize the id </param>
        /// <param name="chainData"> Config of bone chain, <see cref="ModelBoneChainData"/> </param>
        public static bool actor_register_bone_chain(int actorId, int chainId, ModelBoneChainData chainData)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref chainId);
                // chainData is pushed by ref as one block after the id and chain id. The caller
                // chooses the chain id, and later uses it to name this chain in the facing and
                // unregister calls.
                stack.Push(ref chainData);
                stack.Call(actor_register_bone_chain_Import, top);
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
