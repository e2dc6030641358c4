using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_stop_anim_logic_layer_Import")]
        private extern static void actor_stop_anim_logic_layer_Import();

        /// <summary>
        /// Stop animation by the layer
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        /// <param name="logicLayer"> The animation logic layer (from 0-3, total 4 layers) </param>
        public static bool actor_stop_anim_logic_layer(int actorId, bool isActor, int logicLayer)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref isActor);
                // logicLayer runs from 0 to 3, four layers. A value outside that range is still
                // pushed unchanged, and the import's bool decides the outcome.
                stack.Push(ref logicLayer);
                stack.Call(actor_stop_anim_logic_layer_Import, top);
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
