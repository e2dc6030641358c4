/*
 * Forwards log messages and flush requests to the host through the shared unmanaged stack. Each
 * method records the stack top, pushes its arguments in parameter order (level, then message),
 * calls the import, and writes the top back in finally, so a throwing call leaves no bytes behind.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using BELRAVEL.Extension;

namespace ClientCaller;

/// <summary>
/// The native host log. Levels use the numbers of Microsoft.Extensions.Logging.LogLevel, which
/// ClientLogger passes straight through.
/// </summary>
[WasmImport(Module = "BELRAVELImportLog")]
internal class BELRAVELImportLog
{
    /// <summary>
    /// Only the warning and error numbers are named here; any other level number still passes
    /// through log as a plain int.
    /// </summary>
    public static class LogLevel
    {
        public const int Warn = 3;
        public const int Error = 4;
    }

    [DllImport("BELRAVELImportLog", EntryPoint = "log_Import"), WasmImportLinkage]
    private static extern void log_Import();
    public static void log(int level, string message)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int methodStackTop = stack.Top;
        try
        {
            stack.Push(ref level);
            stack.Push(message);
            stack.Call(log_Import, methodStackTop);
        }
        finally
        {
            stack.Top = methodStackTop;
        }
    }

    [DllImport("BELRAVELImportLog", EntryPoint = "flush_Import"), WasmImportLinkage]
    private static extern void flush_Import();
    public static void flush()
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int methodStackTop = stack.Top;
        try
        {
            stack.Call(flush_Import, methodStackTop);
        }
        finally
        {
            stack.Top = methodStackTop;
        }
    }
}

internal static class LogLevels
{
    /// <summary>
    /// Same value as LogLevel.Error, 4.
    /// </summary>
    public const int BELRAVEL_LOG_LEVEL_ERROR = BELRAVELImportLog.LogLevel.Error;
}
