using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_get_status_bar_hash_Import")]
        private extern static void unit_get_status_bar_hash_Import();
        /// <summary>
        /// Get unit status bar configuration hash
        /// </summary>
        /// <param name="unitId"> Unit id </param>
        /// <returns> Unit status bar configuration hash </returns>
        public static int unit_get_status_bar_hash(int unitId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Call(unit_get_status_bar_hash_Import, top);
                // An int hash of the bar's configuration. There is no flag for a unit without a
                // bar, so check unit_has_status_bar first.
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
