/*
 * Exposes native decal set operations to managed code by marshalling each call through a shared
 * unmanaged memory stack rather than through native function parameters. Each public wrapper saves
 * the stack's current top, pushes the decal set handle and then its arguments in declaration
 * order, and invokes a parameterless import with that saved top. Getters then pop their result.
 * Every wrapper resets the top in a finally block, so a wrapper leaves the stack where it found it
 * on both return and exception paths.
 */
namespace UrhoClientInterfaceDefinition;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using System.Numerics;
using System.Runtime.InteropServices;



/// <summary>
/// The module name here matches the library name given to every DllImport below, and the C++
/// include text names the native header whose types the CppType annotations refer to.
/// </summary>
[WasmImport(Module = "BELRAVELImportDecalSet")]
[CppAutoBind(IncludeCode = "#include <Urho3D/Graphics/DecalSet.h>\r\nusing namespace Urho3D;")]
class BELRAVELImportDecalSet
{
    /// <summary>
    /// Each import takes and returns nothing; the arguments and the result pass through the memory
    /// that UnmanagedMemoryStack manages, so these signatures never change when the native
    /// parameter list does.
    /// </summary>
    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_AddDecal_Import();

    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_GetMaterial_Import();

    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_GetMaxIndices_Import();

    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_GetMaxVertices_Import();

    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_GetNumDecals_Import();

    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_GetNumIndices_Import();

    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_GetNumVertices_Import();

    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_GetOptimizeBufferSize_Import();

    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_RemoveAllDecals_Import();

    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_RemoveDecals_Import();

    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_SetMaterial_Import();

    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_SetMaxIndices_Import();

    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_SetMaxVertices_Import();

    [DllImport("BELRAVELImportDecalSet")]
    [WasmImportLinkage]
    private static extern void DecalSet_SetOptimizeBufferSize_Import();

    /// <summary>
    /// Pushes the decal set handle and then the material pointer; the import receives both through
    /// the stack frame starting at the saved top.
    /// </summary>
    public static void DecalSet_SetMaterial(NativePtr decalSet, [CppType("Material*")] NativePtr material)
    {
        // All wrappers share this single instance, so the saved top marks where this call's frame
        // begins on top of anything already pushed.
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Push(in material);
            // The saved top is passed so the call sees the frame that begins there, which is the
            // values pushed since the top was read.
            stack.Call(DecalSet_SetMaterial_Import, top);
        }
        finally
        {
            // Restoring the top discards this call's pushed arguments; without it each call would
            // leave its frame behind and the stack would keep growing.
            stack.Top = top;
        }
    }
    /// <summary>
    /// The returned handle is a Material pointer owned on the native side; it is passed back as an
    /// opaque NativePtr.
    /// </summary>
    [return: CppType("Material*")]
    public static NativePtr DecalSet_GetMaterial(NativePtr decalSet)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Call(DecalSet_GetMaterial_Import, top);
            // The result is read using the same frame base as the call, so it must be popped
            // before the finally block resets the top.
            stack.Pop(out NativePtr __ret, top);
            return __ret;
        }
        finally
        {
            stack.Top = top;
        }
    }
    /// <summary>
    /// The limit is pushed as a uint after the handle, so the native side reads the arguments in
    /// the same order they were pushed.
    /// </summary>
    public static void DecalSet_SetMaxVertices(NativePtr decalSet, uint num)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Push(in num);
            stack.Call(DecalSet_SetMaxVertices_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }
    public static uint DecalSet_GetMaxVertices(NativePtr decalSet)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Call(DecalSet_GetMaxVertices_Import, top);
            stack.Pop(out uint __ret, top);
            return __ret;
        }
        finally
        {
            stack.Top = top;
        }
    }
    public static void DecalSet_SetMaxIndices(NativePtr decalSet, uint num)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Push(in num);
            stack.Call(DecalSet_SetMaxIndices_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }
    public static uint DecalSet_GetMaxIndices(NativePtr decalSet)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Call(DecalSet_GetMaxIndices_Import, top);
            stack.Pop(out uint __ret, top);
            return __ret;
        }
        finally
        {
            stack.Top = top;
        }
    }
    /// <summary>
    /// The flag is pushed as a managed bool, so the native reader must use the same representation
    /// that Push writes.
    /// </summary>
    public static void DecalSet_SetOptimizeBufferSize(NativePtr decalSet, bool enable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Push(in enable);
            stack.Call(DecalSet_SetOptimizeBufferSize_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }
    public static bool DecalSet_GetOptimizeBufferSize(NativePtr decalSet)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Call(DecalSet_GetOptimizeBufferSize_Import, top);
            stack.Pop(out bool __ret, top);
            return __ret;
        }
        finally
        {
            stack.Top = top;
        }
    }
    /// <summary>
    /// The call returns the native success flag. Nothing is checked on the managed side, so all
    /// validation of size, UVs or subGeometry happens natively.
    /// </summary>
    public static bool DecalSet_AddDecal(NativePtr decalSet, [CppType("Drawable*")] NativePtr target, Vector3 worldPosition, Quaternion worldRotation, float size, float aspectRatio, float depth, Vector2 topLeftUV, Vector2 bottomRightUV, float timeToLive, float normalCutoff, uint subGeometry)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Push(in target);
            // The vector and quaternion are pushed whole as System.Numerics structs, so their
            // field layout must match what the native side reads.
            stack.Push(in worldPosition);
            stack.Push(in worldRotation);
            stack.Push(in size);
            stack.Push(in aspectRatio);
            stack.Push(in depth);
            stack.Push(in topLeftUV);
            stack.Push(in bottomRightUV);
            stack.Push(in timeToLive);
            stack.Push(in normalCutoff);
            // subGeometry is the twelfth and last push; reordering, adding or dropping any push
            // here shifts every later value the import reads.
            stack.Push(in subGeometry);
            stack.Call(DecalSet_AddDecal_Import, top);
            // The boolean result is popped only after the import has written it into the frame.
            stack.Pop(out bool __ret, top);
            return __ret;
        }
        finally
        {
            stack.Top = top;
        }
    }
    /// <summary>
    /// Only the count is sent; which decals are removed, and what happens when the count exceeds
    /// the number present, is decided natively.
    /// </summary>
    public static void DecalSet_RemoveDecals(NativePtr decalSet, uint num)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Push(in num);
            stack.Call(DecalSet_RemoveDecals_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }
    /// <summary>
    /// Only the handle is pushed, so the frame contains nothing but the decal set pointer.
    /// </summary>
    public static void DecalSet_RemoveAllDecals(NativePtr decalSet)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Call(DecalSet_RemoveAllDecals_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }
    /// <summary>
    /// These three counters follow the same push-handle, call, pop-uint sequence as the max
    /// getters.
    /// </summary>
    public static uint DecalSet_GetNumDecals(NativePtr decalSet)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Call(DecalSet_GetNumDecals_Import, top);
            stack.Pop(out uint __ret, top);
            return __ret;
        }
        finally
        {
            stack.Top = top;
        }
    }
    /// <summary>
    /// Returns the native vertex count as a uint read from the frame at the saved top.
    /// </summary>
    public static uint DecalSet_GetNumVertices(NativePtr decalSet)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Call(DecalSet_GetNumVertices_Import, top);
            stack.Pop(out uint __ret, top);
            return __ret;
        }
        finally
        {
            stack.Top = top;
        }
    }
    /// <summary>
    /// Like the other getters, the pop must come before the top is restored, or the result slot
    /// would already be released.
    /// </summary>
    public static uint DecalSet_GetNumIndices(NativePtr decalSet)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(in decalSet);
            stack.Call(DecalSet_GetNumIndices_Import, top);
            stack.Pop(out uint __ret, top);
            return __ret;
        }
        finally
        {
            stack.Top = top;
        }
    }
}
