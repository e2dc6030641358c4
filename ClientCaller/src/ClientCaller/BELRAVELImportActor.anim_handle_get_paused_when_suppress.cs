using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_get_paused_when_suppress_Import")]
        private extern static void anim_handle_get_paused_when_suppress_Import();
        /// <summary>
        /// Anim handle get paused when suppress 
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <returns> True, if success, otherwise is false </returns>
        public static bool anim_handle_get_paused_when_suppress(int actorId, int animHandle)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                stack.Call(anim_handle_get_paused_when_suppress_Import, top);
                // Reads back, as a bool, the setting written by
                // anim_handle_set_paused_when_suppress.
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
