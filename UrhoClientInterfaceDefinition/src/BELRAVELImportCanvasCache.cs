/*
 * Wraps two parameterless native imports so managed code can pass a control id and get back a
 * bool: each wrapper pushes the id onto the shared unmanaged stack, calls the import, pops the
 * result and restores the stack top.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition;

[WasmImport(Module = "BELRAVELImportCanvasCache")]
internal class BELRAVELImportCanvasCache
{
    /// <summary>
    /// The imports take no parameters because the control id and the result travel on the stack.
    /// </summary>
    [DllImport("BELRAVELImportCanvasCache", EntryPoint = "Canvas_ReleaseRenderCache_Import")]
    [WasmImportLinkage]
    private static extern void Canvas_ReleaseRenderCache_Import();

    [DllImport("BELRAVELImportCanvasCache", EntryPoint = "Canvas_HasRenderCache_Import")]
    [WasmImportLinkage]
    private static extern void Canvas_HasRenderCache_Import();

    [CppManual]
    public static bool Canvas_ReleaseRenderCache(long controlId)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        // The bookmark is given to both Call and Pop to mark where this call's frame starts.
        int bookmark = stack.Top;
        try
        {
            stack.Push(ref controlId);
            stack.Call(Canvas_ReleaseRenderCache_Import, bookmark);
            bool result = false;
            stack.Pop(out result, bookmark);
            return result;
        }
        finally
        {
            // Restoring the top in finally drops the pushed id even if the call or the pop throws.
            stack.Top = bookmark;
        }
    }

    [CppManual]
    public static bool Canvas_HasRenderCache(long controlId)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int bookmark = stack.Top;
        try
        {
            stack.Push(ref controlId);
            stack.Call(Canvas_HasRenderCache_Import, bookmark);
            bool result = false;
            stack.Pop(out result, bookmark);
            return result;
        }
        finally
        {
            stack.Top = bookmark;
        }
    }
}
