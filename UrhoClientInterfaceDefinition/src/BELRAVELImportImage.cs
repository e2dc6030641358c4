/*
 * Wraps Urho3D Image operations for managed callers through one calling protocol. Each public
 * method pushes an image handle and its arguments in order onto the shared UnmanagedMemoryStack
 * singleton. It then invokes a matching parameterless import and, for non-void results, pops the
 * value relative to the stack top it saved before pushing. The imports carry no parameters because
 * arguments and results travel through that stack, so each wrapper's push order must match the
 * order the native side reads. Every wrapper records Top first and restores it in finally, keeping
 * the shared stack balanced across nested or failing calls.
 */
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using System.Runtime.InteropServices;
using System.Runtime;

namespace UrhoClientInterfaceDefinition;

/// <summary>
/// Every import below uses the same library name in DllImport as this WasmImport module name. The
/// CppAutoBind include code brings the Urho3D Image header and namespace into the C++ binding code.
/// </summary>
[WasmImport(Module = "BELRAVELImportImage")]
[CppAutoBind(IncludeCode = """
#include <Urho3D/Resource/Image.h>
using namespace Urho3D;
""")]
internal class BELRAVELImportImage
{
    #region imports
    /// <summary>
    /// Every import is declared void with no parameters. The argument list and return value are
    /// exchanged through UnmanagedMemoryStack, not through the signature, so these declarations
    /// alone say nothing about how many values each call takes or returns.
    /// </summary>
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_SetSize_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_SetSize3D_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_SetPixel_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_SetPixel3D_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_SetPixelInt_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_SetPixelInt3D_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_FlipHorizontal_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_FlipVertical_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_Resize_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_Clear_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_ClearInt_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_GetPixel_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_GetPixel3D_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_GetPixelInt_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_GetPixelInt3D_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_GetPixelBilinear_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_GetPixelTrilinear_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_GetWidth_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_GetHeight_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_GetDepth_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_GetComponents_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_IsCompressed_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_GetCompressedFormat_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_GetNumCompressedLevels_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_GetSubimage_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_SetSubimage_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_IsCubemap_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_IsArray_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_IsSRGB_Import();
    [DllImport("BELRAVELImportImage")]
    [WasmImportLinkage]
    private static extern void Image_HasAlphaChannel_Import();
    #endregion

    #region "Methods"
    /// <summary>
    /// Pushes the handle, width, height and components in that order, then reads back a bool from
    /// the stack. The finally block discards both the pushed arguments and the result, whether the
    /// call succeeds or throws.
    /// </summary>
    public static bool Image_SetSize(NativePtr image, int width, int height, uint components)
    {
        // The singleton is shared by every wrapper in these classes, so each call works on
        // whatever height the stack already has rather than assuming it is empty.
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        // Top is captured before any push so the same value can mark the start of this call's
        // frame for Call and Pop, and can be restored afterwards.
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(width);
            _stack.Push(height);
            _stack.Push(components);
            // Call receives the saved top, which marks where this call's arguments begin on the
            // shared stack.
            _stack.Call(Image_SetSize_Import, _top);
            bool _returnValue = default;
            // Pop reads the result relative to the saved top rather than the current one. The
            // default assigned above is only a placeholder for the out parameter and is
            // overwritten here.
            _stack.Pop<bool>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            // Restoring Top in finally drops this call's arguments and result even if Call or Pop
            // throws, so the next wrapper starts from the same height. Without it the shared stack
            // would grow with every call.
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// CppBind gives SetSize as the bound method name, so this wrapper and Image_SetSize both
    /// target SetSize and differ only by the extra depth argument.
    /// </summary>
    [CppBind(MethodName = "SetSize")]
    public static bool Image_SetSize3D(NativePtr image, int width, int height, int depth, uint components)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(width);
            _stack.Push(height);
            // Depth is pushed between height and components, matching the 3D parameter order.
            // Moving it would shift every later value the native side reads.
            _stack.Push(depth);
            _stack.Push(components);
            _stack.Call(Image_SetSize3D_Import, _top);
            bool _returnValue = default;
            _stack.Pop<bool>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Void wrappers pop nothing, so restoring Top is their only cleanup. The Color is pushed as
    /// one value after the two coordinates.
    /// </summary>
    public static void Image_SetPixel(NativePtr image, int x, int y, Color color)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(x);
            _stack.Push(y);
            _stack.Push(color);
            _stack.Call(Image_SetPixel_Import, _top);
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// CppBind maps this 3D variant to the same SetPixel name as the 2D wrapper, with z pushed
    /// between y and the color.
    /// </summary>
    [CppBind(MethodName = "SetPixel")]
    public static void Image_SetPixel3D(NativePtr image, int x, int y, int z, Color color)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(x);
            _stack.Push(y);
            _stack.Push(z);
            _stack.Push(color);
            _stack.Call(Image_SetPixel3D_Import, _top);
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Takes the colour as a uint instead of a Color. Apart from that, its push order and cleanup
    /// are the same as Image_SetPixel.
    /// </summary>
    public static void Image_SetPixelInt(NativePtr image, int x, int y, uint color)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(x);
            _stack.Push(y);
            _stack.Push(color);
            _stack.Call(Image_SetPixelInt_Import, _top);
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// CppBind names SetPixelInt for this variant, which adds z before the uint colour.
    /// </summary>
    [CppBind(MethodName = "SetPixelInt")]
    public static void Image_SetPixelInt3D(NativePtr image, int x, int y, int z, uint color)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(x);
            _stack.Push(y);
            _stack.Push(z);
            _stack.Push(color);
            _stack.Call(Image_SetPixelInt3D_Import, _top);
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Only the handle is pushed, and the bool result is read back the same way as in
    /// Image_SetSize.
    /// </summary>
    public static bool Image_FlipHorizontal(NativePtr image)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Call(Image_FlipHorizontal_Import, _top);
            bool _returnValue = default;
            _stack.Pop<bool>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Same shape as Image_FlipHorizontal, differing only in the import invoked.
    /// </summary>
    public static bool Image_FlipVertical(NativePtr image)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Call(Image_FlipVertical_Import, _top);
            bool _returnValue = default;
            _stack.Pop<bool>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Pushes two ints after the handle, with no depth or components argument, so only a width and
    /// height reach the native side.
    /// </summary>
    public static bool Image_Resize(NativePtr image, int width, int height)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(width);
            _stack.Push(height);
            _stack.Call(Image_Resize_Import, _top);
            bool _returnValue = default;
            _stack.Pop<bool>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Void wrapper that pushes a Color after the handle. Image_ClearInt below is the uint variant
    /// with the same order.
    /// </summary>
    public static void Image_Clear(NativePtr image, Color color)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(color);
            _stack.Call(Image_Clear_Import, _top);
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// The uint colour takes the place of the Color value in Image_Clear.
    /// </summary>
    public static void Image_ClearInt(NativePtr image, uint color)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(color);
            _stack.Call(Image_ClearInt_Import, _top);
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Returns a Color popped from the stack. The type argument of Pop decides how the result is
    /// read back, so it must agree with what the native side produces for this import.
    /// </summary>
    public static Color Image_GetPixel(NativePtr image, int x, int y)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(x);
            _stack.Push(y);
            _stack.Call(Image_GetPixel_Import, _top);
            Color _returnValue = default;
            _stack.Pop<Color>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// CppBind maps this wrapper to GetPixel as well; the only difference from the 2D form is the
    /// pushed z.
    /// </summary>
    [CppBind(MethodName = "GetPixel")]
    public static Color Image_GetPixel3D(NativePtr image, int x, int y, int z)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(x);
            _stack.Push(y);
            _stack.Push(z);
            _stack.Call(Image_GetPixel3D_Import, _top);
            Color _returnValue = default;
            _stack.Pop<Color>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Reads the result as a uint instead of a Color; the coordinate pushes are identical to
    /// Image_GetPixel.
    /// </summary>
    public static uint Image_GetPixelInt(NativePtr image, int x, int y)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(x);
            _stack.Push(y);
            _stack.Call(Image_GetPixelInt_Import, _top);
            uint _returnValue = default;
            _stack.Pop<uint>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// CppBind names GetPixelInt for this three-coordinate variant.
    /// </summary>
    [CppBind(MethodName = "GetPixelInt")]
    public static uint Image_GetPixelInt3D(NativePtr image, int x, int y, int z)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(x);
            _stack.Push(y);
            _stack.Push(z);
            _stack.Call(Image_GetPixelInt3D_Import, _top);
            uint _returnValue = default;
            _stack.Pop<uint>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Coordinates here are floats, unlike the int overloads, so float-typed values are pushed.
    /// Changing the parameter types would change what the native side receives.
    /// </summary>
    public static Color Image_GetPixelBilinear(NativePtr image, float x, float y)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(x);
            _stack.Push(y);
            _stack.Call(Image_GetPixelBilinear_Import, _top);
            Color _returnValue = default;
            _stack.Pop<Color>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Adds a float z after x and y. The result is popped as a Color just as in
    /// Image_GetPixelBilinear.
    /// </summary>
    public static Color Image_GetPixelTrilinear(NativePtr image, float x, float y, float z)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(x);
            _stack.Push(y);
            _stack.Push(z);
            _stack.Call(Image_GetPixelTrilinear_Import, _top);
            Color _returnValue = default;
            _stack.Pop<Color>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Handle-only getter that pops an int. Image_GetHeight and Image_GetDepth follow the same
    /// pattern with their own imports.
    /// </summary>
    public static int Image_GetWidth(NativePtr image)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Call(Image_GetWidth_Import, _top);
            int _returnValue = default;
            _stack.Pop<int>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    public static int Image_GetHeight(NativePtr image)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Call(Image_GetHeight_Import, _top);
            int _returnValue = default;
            _stack.Pop<int>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Depth is read back as an int with the same frame handling as width and height.
    /// </summary>
    public static int Image_GetDepth(NativePtr image)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Call(Image_GetDepth_Import, _top);
            int _returnValue = default;
            _stack.Pop<int>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Unlike the int dimension getters, the component count is popped as a uint, matching the uint
    /// components argument of the SetSize wrappers.
    /// </summary>
    public static uint Image_GetComponents(NativePtr image)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Call(Image_GetComponents_Import, _top);
            uint _returnValue = default;
            _stack.Pop<uint>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Handle-only bool query; Image_GetCompressedFormat and Image_GetNumCompressedLevels read
    /// further details with the same protocol.
    /// </summary>
    public static bool Image_IsCompressed(NativePtr image)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Call(Image_IsCompressed_Import, _top);
            bool _returnValue = default;
            _stack.Pop<bool>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// The result is popped directly as CompressedFormat, so that type's layout has to match what
    /// the native side writes for this import.
    /// </summary>
    public static CompressedFormat Image_GetCompressedFormat(NativePtr image)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Call(Image_GetCompressedFormat_Import, _top);
            CompressedFormat _returnValue = default;
            _stack.Pop<CompressedFormat>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Level count is popped as a uint.
    /// </summary>
    public static uint Image_GetNumCompressedLevels(NativePtr image)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Call(Image_GetNumCompressedLevels_Import, _top);
            uint _returnValue = default;
            _stack.Pop<uint>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Returns a raw NativePtr that CppType declares as Image* on the C++ side. Nothing in this
    /// wrapper owns or releases the returned image, so managing it is left to the caller.
    /// </summary>
    [CppManual]
    [return: CppType("Image*")]
    public static NativePtr Image_GetSubimage(NativePtr image, IntRect rect)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            // The IntRect is pushed as a single value after the handle.
            _stack.Push(rect);
            _stack.Call(Image_GetSubimage_Import, _top);
            NativePtr _returnValue = default;
            _stack.Pop<NativePtr>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Source is a second image handle, typed Image* through CppType. It is pushed between the
    /// target handle and the rectangle, and that order must match the native reader.
    /// </summary>
    public static bool Image_SetSubimage(NativePtr image, [CppType("Image*")] NativePtr source, IntRect rect)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Push(source);
            _stack.Push(rect);
            _stack.Call(Image_SetSubimage_Import, _top);
            bool _returnValue = default;
            _stack.Pop<bool>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Handle-only bool query using the same push, call and pop sequence as the other flag getters.
    /// </summary>
    public static bool Image_IsCubemap(NativePtr image)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Call(Image_IsCubemap_Import, _top);
            bool _returnValue = default;
            _stack.Pop<bool>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Same shape as Image_IsCubemap with its own import.
    /// </summary>
    public static bool Image_IsArray(NativePtr image)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Call(Image_IsArray_Import, _top);
            bool _returnValue = default;
            _stack.Pop<bool>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Same bool query pattern, reading the result relative to the saved top.
    /// </summary>
    public static bool Image_IsSRGB(NativePtr image)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Call(Image_IsSRGB_Import, _top);
            bool _returnValue = default;
            _stack.Pop<bool>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    /// <summary>
    /// Last of the bool flag queries. Like every wrapper here, it restores Top in finally after
    /// popping.
    /// </summary>
    public static bool Image_HasAlphaChannel(NativePtr image)
    {
        UnmanagedMemoryStack _stack = UnmanagedMemoryStack.Instance;
        var _top = _stack.Top;
        try
        {
            _stack.Push(image);
            _stack.Call(Image_HasAlphaChannel_Import, _top);
            bool _returnValue = default;
            _stack.Pop<bool>( out _returnValue, _top);
            return _returnValue;
        }
        finally
        {
            _stack.Top = _top;
        }
    }
    #endregion
}
