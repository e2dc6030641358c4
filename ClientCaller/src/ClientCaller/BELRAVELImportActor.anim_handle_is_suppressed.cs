using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_is_suppressed_Import")]
        private extern static void anim_handle_is_suppressed_Import();
        /// <summary>
        /// Anim handle whether is suppressed 
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <returns> True if suppressed, otherwise is false </returns>
        public static bool anim_handle_is_suppressed(int actorId, int animHandle)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                stack.Call(anim_handle_is_suppressed_Import, top);
                // Reports whether the handle is currently suppressed. Whether it is also paused
                // then depends on the paused-when-suppress setting.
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
