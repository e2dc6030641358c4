using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_set_paused_when_suppress_Import")]
        private extern static void anim_handle_set_paused_when_suppress_Import();
        /// <summary>
        /// Anim handle set paused when suppress 
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <param name="paused"> Whether or not the animation is paused when it is suppressed </param>
        /// <returns> True if success, otherwise is false </returns>
        public static bool anim_handle_set_paused_when_suppress(int actorId, int animHandle, bool paused)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                // paused decides whether the animation pauses while suppressed;
                // anim_handle_is_suppressed reports the suppressed state itself. The bool read
                // back is a success flag.
                stack.Push(ref paused);
                stack.Call(anim_handle_set_paused_when_suppress_Import, top);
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
