using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_set_status_bar_widget_text_Import")]
        private extern static void unit_set_status_bar_widget_text_Import();

        /// <summary>
        /// Set unit status bar widget text
        /// </summary>
        /// <param name="unitId"> Unit id </param>
        /// <param name="widgetHash"> Widget hash </param>
        /// <param name="text"> Widget text </param>
        /// <returns> True if set text success, otherwise is false </returns>
        public static bool unit_set_status_bar_widget_text(int unitId, int widgetHash, UTF8String text)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Push(ref widgetHash);
                // The text goes through the non-ref overload after the two ints. No formatting or
                // length limit is applied here, and the import's bool is returned unchanged.
                stack.Push(text);
                stack.Call(unit_set_status_bar_widget_text_Import, top);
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
