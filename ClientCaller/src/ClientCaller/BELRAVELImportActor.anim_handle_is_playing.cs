using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_is_playing_Import")]
        private extern static void anim_handle_is_playing_Import();
        /// <summary>
        /// Anim handle is playing 
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <returns> True if playing, otherwise is false </returns>
        public static bool anim_handle_is_playing(int actorId, int animHandle)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                stack.Call(anim_handle_is_playing_Import, top);
                // The bool answers whether the handle is playing. An unknown handle cannot be told
                // apart from a stopped one here.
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
