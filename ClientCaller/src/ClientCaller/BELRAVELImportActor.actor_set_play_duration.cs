using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_play_duration_Import")]
        private extern static void actor_set_play_duration_Import();

        /// <summary>
        /// Set the actors entire animation playback duration in this layer.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="duration"> Animation playback Duration. </param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        public static bool actor_set_play_duration(int actorId, float duration, bool isActor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Same float-then-flag layout as actor_set_play_speed. duration and speed are both
                // floats, so the two setters differ only in the import they call.
                stack.Push(ref duration);
                stack.Push(ref isActor);
                stack.Call(actor_set_play_duration_Import, top);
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
