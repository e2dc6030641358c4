using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_set_status_bar_widget_image_Import")]
        private extern static void unit_set_status_bar_widget_image_Import();
        /// <summary>
        /// Set unit status bar widget image
        /// </summary>
        /// <param name="unitId"> Unit id </param>
        /// <param name="widgetHash"> Widget hash </param>
        /// <param name="image">  Widget image</param>
        /// <returns> True if set image success, otherwise is false </returns>
        public static bool unit_set_status_bar_widget_image(int unitId, int widgetHash, UTF8String image)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Push(ref widgetHash);
                // The image is named by a UTF8String pushed by value after the unit and widget
                // ids. The import resolves the name, and a bad name shows only as false.
                stack.Push(image);
                stack.Call(unit_set_status_bar_widget_image_Import, top);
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
