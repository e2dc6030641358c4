using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_stop_Import")]
        private extern static void anim_handle_stop_Import();
        /// <summary>
        /// Anim handle stop 
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <param name="fadeOutTime"> Fade out time </param>
        /// <returns> True, if success, otherwise is false </returns>
        public static bool anim_handle_stop(int actorId, int animHandle, float fadeOutTime = 0.15f)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                // fadeOutTime defaults to 0.15f and is always pushed, so omitting it still sends
                // 0.15f rather than zero.
                stack.Push(ref fadeOutTime);
                stack.Call(anim_handle_stop_Import, top);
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
