using EngineCommon;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "debug_graph_draw_text_Import")]
        private extern static void debug_graph_draw_text_Import();
        /// <param name="graphId"> The debug graph handle </param>
        /// <param name="position"> The position of text to be drawn </param>
        /// <param name="text"> The text to be drawn </param>
        /// <param name="color"> The color of text to be drawn </param>
        /// <param name="onTop"> If the value is true, the text will always be drawn up </param>
        public static void debug_graph_draw_text(int graphId, Vector3 position, UTF8String text, Color color, bool onTop)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref graphId);
                stack.Push(ref position);
                // text goes through the non-ref Push overload, unlike the fixed-size values around
                // it. Its place between position and color is part of the import's layout.
                stack.Push(text);
                stack.Push(ref color); 
                // onTop is the last value, and nothing is read back after Call.
                stack.Push(ref onTop);
                stack.Call(debug_graph_draw_text_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
