using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_get_status_bar_widget_hash_by_index_Import")]
        private extern static void unit_get_status_bar_widget_hash_by_index_Import();
        /// <summary>
        /// Get widget hash by index in unit status bar
        /// </summary>
        /// <param name="unitId"> Unit id </param>
        /// <param name="index"> Widget index </param>
        /// <returns> Unit status bar widget hash</returns>
        public static int unit_get_status_bar_widget_hash_by_index(int unitId, int index)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                // index is a plain int with no range check here; keep it within
                // unit_get_status_bar_widget_count. The returned hash is what the widget setters
                // take as widgetHash.
                stack.Push(ref index);
                stack.Call(unit_get_status_bar_widget_hash_by_index_Import, top);
                Serializer.Serializer.Deserialize(stack, out int returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
