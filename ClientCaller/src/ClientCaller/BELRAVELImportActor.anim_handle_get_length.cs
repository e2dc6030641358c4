using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_get_length_Import")]
        private extern static void anim_handle_get_length_Import();
        /// <summary>
        /// Anim handle get length 
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <returns> The time length </returns>
        public static float anim_handle_get_length(int actorId, int animHandle)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                stack.Call(anim_handle_get_length_Import, top);
                // The length is a float to compare with anim_handle_get_time: a time of 1.5 with a
                // length of 3.0 is halfway.
                Serializer.Serializer.Deserialize(stack, out float returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
