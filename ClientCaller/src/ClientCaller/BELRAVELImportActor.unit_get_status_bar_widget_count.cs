using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_get_status_bar_widget_count_Import")]
        private extern static void unit_get_status_bar_widget_count_Import();
        /// <summary>
        /// Get the widget number of unit status bar
        /// </summary>
        /// <param name="unitId"> Unit id </param>
        /// <returns> Unit status bar widget number </returns>
        public static int unit_get_status_bar_widget_count(int unitId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Call(unit_get_status_bar_widget_count_Import, top);
                // The count pairs with unit_get_status_bar_widget_hash_by_index, which takes an
                // index into the same widget list.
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
