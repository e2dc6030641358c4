using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_set_status_bar_widget_visible_Import")]
        private extern static void unit_set_status_bar_widget_visible_Import();

        /// <summary>
        /// Set unit status bar widget visible
        /// </summary>
        /// <param name="unitId">Unit id</param>
        /// <param name="widgetHash">Widget hash</param>
        /// <param name="visible">Widget visible state</param>
        /// <returns>True if set visible success, otherwise is false</returns>
        public static bool unit_set_status_bar_widget_visible(int unitId, int widgetHash, bool visible)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Push(ref widgetHash);
                // Push order is unit id, widget hash, flag. The first two are both ints, so
                // swapping them compiles. False is returned when the set fails.
                stack.Push(ref visible);
                stack.Call(unit_set_status_bar_widget_visible_Import, top);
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
