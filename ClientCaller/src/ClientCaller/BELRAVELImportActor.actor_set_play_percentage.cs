using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_play_percentage_Import")]
        private extern static void actor_set_play_percentage_Import();

        /// <summary>
        /// Set the actors entire animation playback percentage in this layer.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="percentage"> Animation playback percentage. </param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        public static bool actor_set_play_percentage(int actorId, float percentage, bool isActor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // percentage is a float forwarded unchanged. No scale is applied here, so whether
                // 50 or 0.5 means half is decided by the import.
                stack.Push(ref percentage);
                stack.Push(ref isActor);
                stack.Call(actor_set_play_percentage_Import, top);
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
