/*
 * Makes a unit jump by passing its id to the native import; no result is read, so the caller gets
 * no indication of whether the jump happened.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_jump_Import")]
        private extern static void unit_jump_Import();
        
        /// <summary>
        /// Unit jump
        /// </summary>
        /// <param name="unitId"> The unit id </param>
        public static void unit_jump(int unitId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Call(unit_jump_Import, top);
            }
            finally
            {
                // Restoring Top releases the single pushed id.
                stack.Top = top;
            }
        }
    }
}
