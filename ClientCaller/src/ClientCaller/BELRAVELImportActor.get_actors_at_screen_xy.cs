using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "get_actors_at_screen_xy_Import")]
        private extern static void get_actors_at_screen_xy_Import();

        /// <summary>
        /// Get actors at screen's xy position
        /// </summary>
        /// <param name="x"> x component of screen position </param>
        /// <param name="y"> y component of screen position </param>
        /// <param name="rayQueryLevel"> 
        /// <see cref="RayQueryLevel"/>, default = -1
        /// </param>
        /// <returns> actor identifiers </returns>
        public static int[] get_actors_at_screen_xy(float x, float y, int rayQueryLevel = -1)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Screen coordinates go as two floats, x before y. rayQueryLevel is -1 when
                // omitted, and that value is pushed like any other.
                stack.Push(ref x);
                stack.Push(ref y);
                stack.Push(ref rayQueryLevel);
                stack.Call(get_actors_at_screen_xy_Import, top);
                // The ids arrive as an int array, read inside try before the finally block resets
                // Top.
                Serializer.Serializer.Deserialize(stack, out int[] v);
                return v;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
