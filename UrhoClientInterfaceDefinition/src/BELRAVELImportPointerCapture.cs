/*
 * Exposes three host pointer-capture operations to managed code: requesting capture, releasing it,
 * and reading its state. The extern imports take no parameters, so each wrapper passes data
 * through the shared UnmanagedMemoryStack singleton instead. It records the current Top, invokes
 * the import with that mark, reads any result from the frame at the mark, and puts Top back in a
 * finally block, so every call leaves the shared stack where it found it.
 */
using System;
using System.Runtime.InteropServices;
using CodeGenerator;
using UrhoClientInterfaceDefinition;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// Wasm host imports for mouse pointer capture.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportPointerCapture")]
    internal class BELRAVELImportPointerCapture
    {
        [DllImport("BELRAVELImportPointerCapture", EntryPoint = "PointerCapture_GetState_Import")]
        [WasmImportLinkage]
        private static extern void PointerCapture_GetState_Import();
        [DllImport("BELRAVELImportPointerCapture", EntryPoint = "PointerCapture_Release_Import")]
        [WasmImportLinkage]
        private static extern void PointerCapture_Release_Import();
        [DllImport("BELRAVELImportPointerCapture", EntryPoint = "PointerCapture_Request_Import")]
        [WasmImportLinkage]
        private static extern void PointerCapture_Request_Import();

        /// <summary>
        /// Requests pointer capture from the host.
        /// </summary>
        [CppManual]
        public static bool PointerCapture_Request()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // The saved Top marks where this call's frame begins; the same value goes to Call and
            // Pop and is restored at the end.
            int top = stack.Top;
            try
            {
                stack.Call(PointerCapture_Request_Import, top);
                bool ok = false;
                // The host's answer is read back from the frame that starts at the recorded
                // top.
                stack.Pop(out ok, top);
                return ok;
            }
            finally
            {
                // Restoring Top in finally discards whatever the host wrote into the frame, even
                // when Call or Pop throws, so later calls start from the same position.
                stack.Top = top;
            }
        }

        [CppManual]
        public static void PointerCapture_Release()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // No arguments are pushed and no result is read, so the frame at the recorded top
                // stays empty.
                stack.Call(PointerCapture_Release_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static int PointerCapture_GetState()
        {
            BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(PointerCapture_GetState_Import, top);
                int code = 0;
                // The integer is returned as the host wrote it; no state codes are interpreted
                // here.
                stack.Pop(out code, top);
                return code;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
