using EngineCommon;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "debug_graph_draw_sector_Import")]
        private extern static void debug_graph_draw_sector_Import();

        /// <summary>
        /// Draw debug graph of type sector
        /// </summary>
        /// <param name="graphId"> The debug graph handle </param>
        /// <param name="center"> The center location of sector </param>
        /// <param name="eulerRotation"> The rotation of sector </param>
        /// <param name="radius"> The radius of sector </param>
        /// <param name="degree"> The central angle of sector </param>
        /// <param name="color"> The color of sector to be drawn </param>
        /// <param name="fill"> 
        /// If true render as a solid disk, if false only renders the edges of the sector
        /// </param>
        public static void debug_graph_draw_sector(int graphId, Vector3 center, Vector3 eulerRotation, float radius, float degree, Color color, bool fill)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref graphId);
                stack.Push(ref center);
                stack.Push(ref eulerRotation);
                stack.Push(ref radius);
                // degree follows radius and precedes color. Both are plain floats, so swapping
                // them compiles and draws a different sector.
                stack.Push(ref degree);
                stack.Push(ref color);
                // As with the circle, nothing is read back. eulerRotation and degree are forwarded
                // without any unit conversion here.
                stack.Push(ref fill);

                stack.Call(debug_graph_draw_sector_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
