using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_set_status_bar_widget_percentage_Import")]
        private extern static void unit_set_status_bar_widget_percentage_Import();
        
        /// <summary>
        /// Set unit status bar widget percentage
        /// </summary>
        /// <param name="unitId"> Unit id </param>
        /// <param name="widgetHash"> Widget hash </param>
        /// <param name="percentage"> Widget percentage </param>
        /// <returns> True if set percentage success, otherwise is false </returns>
        public static bool unit_set_status_bar_widget_percentage(int unitId, int widgetHash, float percentage)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Push(ref widgetHash);
                // percentage is a float forwarded without clamping, so whether the range is 0 to 1
                // or 0 to 100 is up to the import. The bool reports success.
                stack.Push(ref percentage);
                stack.Call(unit_set_status_bar_widget_percentage_Import, top);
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
