using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_has_status_bar_Import")]
        private extern static void unit_has_status_bar_Import();

        /// <summary>
        /// Check if unit status bar exist
        /// </summary>
        /// <param name="unitId"> Unit id. </param>
        /// <returns> True if unit status bar exist, otherwise is false</returns>
        public static bool unit_has_status_bar(int unitId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Call(unit_has_status_bar_Import, top);
                // The bool read back answers whether the bar exists; it is not a success flag.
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
