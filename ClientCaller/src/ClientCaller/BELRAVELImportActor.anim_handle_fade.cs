using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_fade_Import")]
        private extern static void anim_handle_fade_Import();
        /// <summary>
        /// Anim handle fade
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <param name="targetWeight"> Target weight of animation </param>
        /// <param name="fadeTime"> Fade out time </param>
        /// <returns> True if success, otherwise is false </returns>
        public static bool anim_handle_fade(int actorId, int animHandle, float targetWeight, float fadeTime)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                // targetWeight comes before fadeTime. Both are floats, so swapping them at a call
                // site compiles and fades to the wrong weight. Example: a weight of 0 over 0.3
                // fades the animation out.
                stack.Push(ref targetWeight);
                stack.Push(ref fadeTime);
                stack.Call(anim_handle_fade_Import, top);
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
