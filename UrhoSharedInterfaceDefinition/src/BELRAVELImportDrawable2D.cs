/*
 * Reads and sets the layer and the order within the layer of a native Urho3D 2D drawable, with
 * every value passed as a signed int. Each wrapper builds a frame on the shared stack, calls its
 * parameterless import with the saved top, pops any result, and restores Top.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoSharedInterfaceDefinition;

/// <summary>
/// This class uses the same stack convention as BELRAVELImportDrawable, with its own import module and
/// the 2D drawable header.
/// </summary>
[WasmImport(Module = "BELRAVELImportDrawable2D")]
[CppAutoBind(IncludeCode = """
                           #include <Urho3D/Urho2D/Drawable2D.h>
                           using namespace Urho3D;
                           """)]

internal class BELRAVELImportDrawable2D
{
    #region Direct WASM Imports

    /// <summary>
    /// All four imports live in their own module, whose name the DllImport string must match.
    /// </summary>
    [DllImport("BELRAVELImportDrawable2D")][WasmImportLinkage]
    private static extern void Drawable2D_GetLayer_Import();
    [DllImport("BELRAVELImportDrawable2D")][WasmImportLinkage]
    private static extern void Drawable2D_GetOrderInLayer_Import();
    [DllImport("BELRAVELImportDrawable2D")][WasmImportLinkage]
    private static extern void Drawable2D_SetLayer_Import();
    [DllImport("BELRAVELImportDrawable2D")][WasmImportLinkage]
    private static extern void Drawable2D_SetOrderInLayer_Import();
    #endregion

    /// <summary>
    /// The layer comes back as an int popped from the frame.
    /// </summary>
    public static int Drawable2D_GetLayer(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable2D_GetLayer_Import, top);
            stack.Pop(out int result, top);
            return result;
        }
        finally
        {
            // Restoring Top here releases the frame even when the import or the Pop throws.
            stack.Top = top;
        }
    }

    public static int Drawable2D_GetOrderInLayer(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable2D_GetOrderInLayer_Import, top);
            stack.Pop(out int result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The layer is pushed after the pointer and is not range-checked, so negative values go
    /// through.
    /// </summary>
    public static void Drawable2D_SetLayer(NativePtr drawable, int layer)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Push(ref layer);
            stack.Call(Drawable2D_SetLayer_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Same layout as Drawable2D_SetLayer: pointer first, then the int order.
    /// </summary>
    public static void Drawable2D_SetOrderInLayer(NativePtr drawable, int orderInLayer)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Push(ref orderInLayer);
            stack.Call(Drawable2D_SetOrderInLayer_Import, top);
        }
        finally
        {
            // The reset leaves the shared stack at its height from before the call.
            stack.Top = top;
        }
    }
}
