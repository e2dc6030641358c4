using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_set_looped_Import")]
        private extern static void anim_handle_set_looped_Import();
        /// <summary>
        /// Anim handle set looped 
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <param name="enable"> Whether or not to set the animation to loop </param>
        /// <returns> True if success, otherwise is false </returns>
        public static bool anim_handle_set_looped(int actorId, int animHandle, bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                // enable true makes the animation loop and false stops it looping, both through
                // one import. The bool is a success flag, not the new looping state.
                stack.Push(ref enable);
                stack.Call(anim_handle_set_looped_Import, top);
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
