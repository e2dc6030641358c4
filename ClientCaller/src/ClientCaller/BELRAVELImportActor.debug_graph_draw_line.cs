using EngineCommon;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "debug_graph_draw_line_Import")]
        private extern static void debug_graph_draw_line_Import();

        /// <summary>
        /// Draw debug graph of type line
        /// </summary>
        /// <param name="graphId"> The debug graph handle </param>
        /// <param name="origin"> Line start point </param>
        /// <param name="target"> Line end point </param>
        /// <param name="color"> The color of line to be drawn </param>
        public static void debug_graph_draw_line(int graphId, Vector3 origin, Vector3 target, Color color)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Push order is the import's argument order: id, origin, target, color. Reordering
                // these, or this method's parameters, would misalign every later value.
                stack.Push(ref graphId);
                stack.Push(ref origin);
                stack.Push(ref target);
                stack.Push(ref color);
                stack.Call(debug_graph_draw_line_Import, top);
            }
            finally
            {
                // Restored on every exit, so the shared stack is back where it was for the next
                // wrapper.
                stack.Top = top;
            }
        }
    }
}
