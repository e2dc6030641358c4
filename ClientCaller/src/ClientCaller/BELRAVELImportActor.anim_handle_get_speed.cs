using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_get_speed_Import")]
        private extern static void anim_handle_get_speed_Import();
        /// <summary>
        /// Anim handle get speed 
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <returns> The speed </returns>
        public static float anim_handle_get_speed(int actorId, int animHandle)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                stack.Call(anim_handle_get_speed_Import, top);
                // A float speed that pairs with anim_handle_set_speed. There is no success flag,
                // so an unknown handle still yields some float.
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
