using EngineCommon;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "debug_graph_draw_circle_Import")]
        private extern static void debug_graph_draw_circle_Import();

        /// <summary>
        /// Draw debug graph of type circle
        /// </summary>
        /// <param name="graphId"> The debug graph handle </param>
        /// <param name="center"> The center location of circle </param>
        /// <param name="eulerRotation"> The rotation of circle </param>
        /// <param name="radius"> The radius of circle </param>
        /// <param name="color"> The color of circle to be drawn </param>
        /// <param name="fill"> 
        /// If true render as a solid disk, if false only renders the edges of the circle
        /// </param>
        public static void debug_graph_draw_circle(int graphId, Vector3 center, Vector3 eulerRotation, float radius, Color color, bool fill)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Six values go on in a fixed order. radius is a float pushed between the rotation
                // and the color, so inserting a value here shifts both color and fill.
                stack.Push(ref graphId);
                stack.Push(ref center);
                stack.Push(ref eulerRotation);
                stack.Push(ref radius);
                stack.Push(ref color);
                // fill is pushed last. Nothing is read back after Call, so the caller gets no
                // success flag.
                stack.Push(ref fill);

                stack.Call(debug_graph_draw_circle_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
