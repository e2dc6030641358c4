/*
 * Turns on the rocker for a unit with a Vector3 direction, pushing the id and the direction in
 * that order onto the shared unmanaged stack; unit_disable_rocker undoes it with the id alone.
 */
using System.Runtime.InteropServices;
using System.Numerics;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_enable_rocker_Import")]
        private extern static void unit_enable_rocker_Import();
        /// <summary>
        /// Enable unit rocker
        /// </summary>
        /// <param name="unitId"> The unit id </param>
        /// <param name="direction"> The rocker direction </param>
        public static void unit_enable_rocker(int unitId, Vector3 direction)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                // The direction is passed exactly as given, with no normalization or check here.
                stack.Push(ref direction);
                stack.Call(unit_enable_rocker_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
