using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_asset_Import")]
        private extern static void actor_set_asset_Import();

        /// <summary>
        /// Set actor asset. Asset include visual, model and sound.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="asset"> Asset name </param>
        /// <returns> Set asset is successful or not </returns>
        public static bool actor_set_asset(int actorId, UTF8String asset)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // The asset name goes through the non-ref overload after the id. The bool result
                // is the only outcome, and no reason is given when it is false.
                stack.Push(asset);
                stack.Call(actor_set_asset_Import, top);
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
