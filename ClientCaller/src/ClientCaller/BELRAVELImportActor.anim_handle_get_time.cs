using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_get_time_Import")]
        private extern static void anim_handle_get_time_Import();
        /// <summary>
        /// Anim handle get time 
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <returns> The time </returns>
        public static float anim_handle_get_time(int actorId, int animHandle)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                stack.Call(anim_handle_get_time_Import, top);
                // A float time within the animation. Compare it with anim_handle_get_length for
                // progress: 0.5 of a 2.0 length is a quarter of the way through.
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
