using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_play_speed_Import")]
        private extern static void actor_set_play_speed_Import();

        /// <summary>
        /// Set the actors entire animation playback speed in this layer.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="speed"> Animation playback speed. </param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        public static bool actor_set_play_speed(int actorId, float speed, bool isActor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // speed comes before isActor here, whereas the animation calls push isActor
                // second. The push order must follow this import, not the other animation
                // wrappers.
                stack.Push(ref speed);
                stack.Push(ref isActor);
                stack.Call(actor_set_play_speed_Import, top);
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
