/*
 * Turns off the rocker for a unit by sending only the unit id to the native import;
 * unit_enable_rocker is the counterpart that also sends a direction.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_disable_rocker_Import")]
        private extern static void unit_disable_rocker_Import();
        /// <summary>
        /// Disable unit rocker
        /// </summary>
        /// <param name="unitId"> The unit id </param>
        public static void unit_disable_rocker(int unitId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                // Nothing is returned, so callers cannot tell from this call whether a rocker was
                // active.
                stack.Call(unit_disable_rocker_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
