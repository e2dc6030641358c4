using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_stop_anim_layer_Import")]
        private extern static void actor_stop_anim_layer_Import();

        /// <summary>
        /// Stop animation by the layer
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        /// <param name="layer"> The animation layer with animation status </param>
        public static bool actor_stop_anim_layer(int actorId, bool isActor, int layer)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref isActor);
                // layer is a plain int with no range check here. actor_stop_anim_logic_layer takes
                // the same three values but calls a different import.
                stack.Push(ref layer);
                stack.Call(actor_stop_anim_layer_Import, top);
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
