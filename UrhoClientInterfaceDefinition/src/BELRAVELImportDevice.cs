/*
 * Wraps a native import that returns a texture unit type: the public method runs the import
 * through the shared unmanaged stack and pops its uint result.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using BELRAVEL.Extension;
#pragma warning disable CS0436

namespace UrhoClientInterfaceDefinition
{
    [WasmImport(Module = "BELRAVELImportDevice")]
    class BELRAVELImportDevice
    {
        [DllImport("BELRAVELImportDevice", EntryPoint = "get_texture_unit_type_Import")]
        [WasmImportLinkage]
        private static extern void get_texture_unit_type_Import();

        public static uint get_texture_unit_type()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(get_texture_unit_type_Import, top);
                stack.Pop(out uint res, top);
                return res;
            }
            finally
            {
                // Restores Top even when Call or Pop throws, so the stack is left at the size it
                // had before the call.
                stack.Top = top;
            }
        }
    }
}
