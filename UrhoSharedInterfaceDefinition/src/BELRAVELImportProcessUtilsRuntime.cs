/*
 * Exposes host process information and console output to managed code through native imports that
 * take no parameters and return nothing, so every argument and result travels on the shared
 * UnmanagedMemoryStack instead. Each public wrapper runs one sequence: remember the stack's Top,
 * push any arguments, invoke its import with that saved Top, pop the result relative to the same
 * Top, then restore Top in a finally block. Because every wrapper puts Top back, wrappers can run
 * one after another or inside one another without leaving stack space behind.
 */
using System;
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// The same module name appears here in WasmImport and in each DllImport below, so one set of
    /// declarations names each import both as a WebAssembly module import and as a native library
    /// entry point.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportProcessUtilsRuntime")]
    // ReSharper disable once ClassNeverInstantiated.Global
    internal class BELRAVELImportProcessUtilsRuntime
    {
        /// <summary>
        /// An import's inputs and outputs are whatever its wrapper pushes and pops. Changing what
        /// an import expects therefore means changing that push and pop sequence, not this
        /// declaration.
        /// </summary>
        [DllImport("BELRAVELImportProcessUtilsRuntime")]
        [WasmImportLinkage]
        private static extern void ProcessUtils_GetArguments_Import();

        [DllImport("BELRAVELImportProcessUtilsRuntime")]
        [WasmImportLinkage]
        private static extern void ProcessUtils_GetConsoleInput_Import();

        [DllImport("BELRAVELImportProcessUtilsRuntime")]
        [WasmImportLinkage]
        private static extern void ProcessUtils_GetHostName_Import();

        [DllImport("BELRAVELImportProcessUtilsRuntime")]
        [WasmImportLinkage]
        private static extern void ProcessUtils_GetLoginName_Import();

        [DllImport("BELRAVELImportProcessUtilsRuntime")]
        [WasmImportLinkage]
        private static extern void ProcessUtils_GetNumLogicalCPUs_Import();

        [DllImport("BELRAVELImportProcessUtilsRuntime")]
        [WasmImportLinkage]
        private static extern void ProcessUtils_GetNumPhysicalCPUs_Import();

        [DllImport("BELRAVELImportProcessUtilsRuntime")]
        [WasmImportLinkage]
        private static extern void ProcessUtils_GetOSVersion_Import();

        [DllImport("BELRAVELImportProcessUtilsRuntime")]
        [WasmImportLinkage]
        private static extern void ProcessUtils_GetPlatform_Import();

        [DllImport("BELRAVELImportProcessUtilsRuntime")]
        [WasmImportLinkage]
        private static extern void ProcessUtils_GetTotalMemory_Import();

        [DllImport("BELRAVELImportProcessUtilsRuntime")]
        [WasmImportLinkage]
        private static extern void ProcessUtils_PrintLine_Import();

        /// <summary>
        /// The return attribute marks the native result as a vector turned into an array. The Pop
        /// overload with an array out parameter reads it back as UTF8String elements.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.VectorToArray)]
        public static UTF8String[] ProcessUtils_GetArguments()
        {
            // Top is captured before anything is pushed, so the finally block can rewind to
            // exactly this point whether the import succeeds, throws, or leaves extra data behind.
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // The saved Top is handed to Call with the import, marking where this call's frame
                // begins on the shared stack. With no arguments pushed, that frame starts empty.
                stack.Call(ProcessUtils_GetArguments_Import, top);
                // The result is read relative to the same saved Top, not the current top, so the
                // position given to Pop must match the one given to Call.
                stack.Pop(out UTF8String[] result, top);
                return result;
            }
            finally
            {
                // Restoring Top undoes every push and anything the import left, even when Call or
                // Pop throws. Without it, the shared stack would grow by one frame on every call.
                stack.Top = top;
            }
        }

        [CppManual]
        public static UTF8String ProcessUtils_GetConsoleInput()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(ProcessUtils_GetConsoleInput_Import, top);
                stack.Pop(out UTF8String result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static UTF8String ProcessUtils_GetPlatform()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(ProcessUtils_GetPlatform_Import, top);
                stack.Pop(out UTF8String result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static UInt32 ProcessUtils_GetNumPhysicalCPUs()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(ProcessUtils_GetNumPhysicalCPUs_Import, top);
                // The type argument of the generic Pop must match what the import writes, here a
                // 32-bit unsigned count, or the value is read at the wrong width.
                stack.Pop<UInt32>(out UInt32 result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static UInt32 ProcessUtils_GetNumLogicalCPUs()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(ProcessUtils_GetNumLogicalCPUs_Import, top);
                stack.Pop<UInt32>(out UInt32 result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static UInt64 ProcessUtils_GetTotalMemory()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(ProcessUtils_GetTotalMemory_Import, top);
                // This uses the same fixed-size pattern as the CPU counts, but with a 64-bit
                // unsigned value.
                stack.Pop<UInt64>(out UInt64 result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static UTF8String ProcessUtils_GetLoginName()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(ProcessUtils_GetLoginName_Import, top);
                stack.Pop(out UTF8String result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static UTF8String ProcessUtils_GetHostName()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(ProcessUtils_GetHostName_Import, top);
                stack.Pop(out UTF8String result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static UTF8String ProcessUtils_GetOSVersion()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Call(ProcessUtils_GetOSVersion_Import, top);
                stack.Pop(out UTF8String result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Unlike the getters, this wrapper only pushes and pops nothing back. The error flag
        /// defaults to false. The text goes first and the flag second, and that order defines the
        /// frame layout the import receives.
        /// </summary>
        [CppManual]
        public static void ProcessUtils_PrintLine(UTF8String value, bool error = false)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(value);
                stack.Push<bool>(ref error);
                stack.Call(ProcessUtils_PrintLine_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
