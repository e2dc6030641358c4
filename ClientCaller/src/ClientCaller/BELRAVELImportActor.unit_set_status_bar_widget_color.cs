using EngineCommon;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_set_status_bar_widget_color_Import")]
        private extern static void unit_set_status_bar_widget_color_Import();
        /// <summary>
        /// Set unit status bar widget color
        /// </summary>
        /// <param name="unitId"> Unit id </param>
        /// <param name="widgetHash"> Widget hash</param>
        /// <param name="color">Widget color</param>
        /// <returns> True if set color success, otherwise is false </returns>
        public static bool unit_set_status_bar_widget_color(int unitId, int widgetHash, Color color)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Push(ref widgetHash);
                // Same unit and widget pair as the other widget setters, then a Color pushed by
                // ref. unitId and widgetHash are both ints, so only this sequence keeps their
                // order.
                stack.Push(ref color);
                stack.Call(unit_set_status_bar_widget_color_Import, top);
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
