using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_has_status_bar_widget_Import")]
        private extern static void unit_has_status_bar_widget_Import();
        /// <summary>
        /// Check if widget exist in unit status bar
        /// </summary>
        /// <param name="unitId"> Unit id </param>
        /// <param name="widgetHash"> Widget hash </param>
        /// <returns> True if widget exist, otherwise is false </returns>
        public static bool unit_has_status_bar_widget(int unitId, int widgetHash)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                // widgetHash is the same int the setters take. The bool answers whether the bar
                // has that widget, not whether a call succeeded.
                stack.Push(ref widgetHash);
                stack.Call(unit_has_status_bar_widget_Import, top);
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
