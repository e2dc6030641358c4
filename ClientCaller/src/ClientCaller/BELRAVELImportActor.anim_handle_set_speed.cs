using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_set_speed_Import")]
        private extern static void anim_handle_set_speed_Import();
        /// <summary>
        /// Anim handle set speed 
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <param name="speed"> The speed </param>
        /// <returns> True if success, otherwise is false </returns>
        public static bool anim_handle_set_speed(int actorId, int animHandle, float speed)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                // speed is pushed after the two int ids, with no check for zero or negative
                // values. The bool reports whether the import accepted it.
                stack.Push(ref speed);
                stack.Call(anim_handle_set_speed_Import, top);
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
