using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_set_time_Import")]
        private extern static void anim_handle_set_time_Import();
        /// <summary>
        /// Anim handle set time 
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <param name="time"> The time </param>
        /// <returns> True if success, otherwise is false </returns>
        public static bool anim_handle_set_time(int actorId, int animHandle, float time)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                // time is a float after the two int ids, with no clamp to the animation length
                // here. The bool is the import's success flag.
                stack.Push(ref time);
                stack.Call(anim_handle_set_time_Import, top);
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
