using EngineCommon;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "debug_graph_draw_point_Import")]
        private extern static void debug_graph_draw_point_Import();

        /// <summary>
        /// Draw debug graph of type point
        /// </summary>
        /// <param name="graphId"> The debug graph handle </param>
        /// <param name="position"> The point location to be drawn </param>
        /// <param name="color"> The color of point to be drawn </param>
        public static void debug_graph_draw_point(int graphId, Vector3 position, Color color)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Same layout as the line draw without the end point: id, position, color, in that
                // order.
                stack.Push(ref graphId);
                stack.Push(ref position);
                stack.Push(ref color);
                stack.Call(debug_graph_draw_point_Import, top);
            }
            finally
            {
                // Resetting Top here discards the three pushed values whether Call returns or
                // throws.
                stack.Top = top;
            }
        }
    }
}
