/*
 * Wraps the host's rewarded-video import: the extra bytes go onto the shared unmanaged stack, the
 * import runs, and its int result is popped with the saved top as floor. The finally block writes
 * the saved top back whether or not the call throws.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using BELRAVEL.Extension;

namespace ClientCaller;

[WasmImport(Module = "BELRAVELImportAd")]
internal class BELRAVELImportAd
{
    [DllImport("BELRAVELImportAd", EntryPoint = "platform_show_rewarded_video_Import"), WasmImportLinkage]
    private static extern void platform_show_rewarded_video_Import();
    /// <summary>
    /// Returns the host's playback code: 1 completed, 2 dismissed, anything else unavailable.
    /// </summary>
    public static int platform_show_rewarded_video(byte[] extra)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(extra);
            stack.Call(platform_show_rewarded_video_Import, top);
            stack.Pop(out int returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }
}
