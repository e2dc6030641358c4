using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_set_status_bar_widget_skin_index_Import")]
        private extern static void unit_set_status_bar_widget_skin_index_Import();
        /// <summary>
        /// Set unit status bar widget skin index,for switch widget different skin 
        /// </summary>
        /// <param name="unitId"> Unit id </param>
        /// <param name="widgetHash"> Widget hash</param>
        /// <param name="skinIndex"> Widget skin index </param>
        /// <returns> True if set skin index success, otherwise is false </returns>
        public static bool unit_set_status_bar_widget_skin_index(int unitId, int widgetHash, int skinIndex)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Push(ref widgetHash);
                // skinIndex is a third int after unitId and widgetHash, so any swap among the
                // three compiles. There is no range check here; an unknown index shows up only as
                // false.
                stack.Push(ref skinIndex);
                stack.Call(unit_set_status_bar_widget_skin_index_Import, top);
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
