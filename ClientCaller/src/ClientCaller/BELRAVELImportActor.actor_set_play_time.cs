using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_play_time_Import")]
        private extern static void actor_set_play_time_Import();

        /// <summary>
        /// Set the actors entire animation playback time in this layer.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="time"> Animation playback time. </param>
        /// <param name="triggerEvent"> Whether skip the time events when time going through them. </param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        public static bool actor_set_play_time(int actorId, float time, bool triggerEvent, bool isActor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref time);
                // time is a float pushed before both flags, triggerEvent then isActor. Both are
                // bools, so swapping them at a call site compiles.
                stack.Push(ref triggerEvent);
                stack.Push(ref isActor);
                stack.Call(actor_set_play_time_Import, top);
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
