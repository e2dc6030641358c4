using EngineCommon;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "debug_graph_draw_rect_Import")]
        private extern static void debug_graph_draw_rect_Import();

        /// <summary>
        /// Draw debug graph of type rectangle
        /// </summary>
        /// <param name="graphId"> The debug graph handle </param>
        /// <param name="start"> The start point of rectangle </param>
        /// <param name="widthLineEndPoint"> 
        /// The end location of width of rectangle, which is a endPoint of the line which build by width of rectangle
        /// </param>
        /// <param name="heightLineEndPoint"> 
        /// The end location of height of rectangle, which is a endPoint of the line which build by height of rectangle
        /// </param>
        /// <param name="color"> The color of rectangle to be drawn </param>
        /// <param name="fill"> 
        /// If true render as a solid disk, if false only renders the edges of the rectangle
        /// </param>
        public static void debug_graph_draw_rect(int graphId, Vector3 start, Vector3 widthLineEndPoint, Vector3 heightLineEndPoint, Color color, bool fill)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // The rectangle is given by three points, not a size. Example: start (0,0,0),
                // width end (2,0,0) and height end (0,3,0) describe a 2 by 3 rectangle.
                stack.Push(ref graphId);
                stack.Push(ref start);
                // Both end points are Vector3, so passing them in swapped order compiles and swaps
                // width and height.
                stack.Push(ref widthLineEndPoint);
                stack.Push(ref heightLineEndPoint);
                stack.Push(ref color);
                stack.Push(ref fill);

                stack.Call(debug_graph_draw_rect_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
