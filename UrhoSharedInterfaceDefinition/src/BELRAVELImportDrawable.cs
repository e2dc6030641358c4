/*
 * Lets managed code query and change the settings of a native Urho3D Drawable: bounds, shadow
 * flags, distances, LOD bias, light limits, occlusion flags and the view, light, shadow and zone
 * masks. Each public wrapper saves the top of the shared UnmanagedMemoryStack, pushes the drawable
 * pointer and any argument, and invokes a parameterless WASM import with that saved top. Getters
 * then pop their result from the same frame. A finally block puts Top back, so the shared stack
 * ends each call at the height it started from, even when a step throws.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoSharedInterfaceDefinition;

/// <summary>
/// The module name given here is the same library string used by every DllImport below, so all the
/// imports of this class resolve against one module.
/// </summary>
[WasmImport(Module = "BELRAVELImportDrawable")]
[CppAutoBind(IncludeCode = """
                           #include <Urho3D/Graphics/Drawable.h>
                           using namespace Urho3D;
                           """)]

internal class BELRAVELImportDrawable
{
    #region Direct WASM Imports

    /// <summary>
    /// Every import takes and returns nothing, because arguments and results pass through the
    /// unmanaged stack; only the symbol name tells one import from another.
    /// </summary>
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_GetBoundingBox_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_GetCastShadows_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_GetDrawableFlags_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_GetDrawDistance_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_GetLightMask_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_GetLodBias_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_GetMaxLights_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_GetShadowDistance_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_GetShadowMask_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_GetViewMask_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_GetWorldBoundingBox_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_GetZone_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_GetZoneMask_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_IsInView_Import();
    /// <summary>
    /// Has its own symbol, separate from Drawable_IsInView_Import, because parameterless imports
    /// cannot be overloaded and the camera form needs a distinct name.
    /// </summary>
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_IsInView_Camera_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_IsOccludee_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_IsOccluder_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_MarkForUpdate_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_SetCastShadows_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_SetDrawDistance_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_SetLightMask_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_SetLodBias_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_SetMaxLights_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_SetOccludee_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_SetOccluder_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_SetShadowDistance_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_SetShadowMask_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_SetViewMask_Import();
    [DllImport("BELRAVELImportDrawable")][WasmImportLinkage]
    private static extern void Drawable_SetZoneMask_Import();
    #endregion

    /// <summary>
    /// Returns the drawable's BoundingBox by value; the whole struct is read back from the stack
    /// frame.
    /// </summary>
    public static BoundingBox Drawable_GetBoundingBox(NativePtr drawable)
    {
        // One stack instance is shared by every wrapper in this class and in
        // BELRAVELImportDrawable2D, so frames nest by height rather than by separate buffers.
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        // The current height becomes the base of this call's frame; Call and Pop both take it as
        // their reference point.
        int top = stack.Top;
        try
        {
            // The drawable pointer goes first, so it sits at the frame base where the import reads
            // its first argument.
            stack.Push(ref drawable);
            // Passing top tells the import where its arguments begin on the shared stack.
            stack.Call(Drawable_GetBoundingBox_Import, top);
            // The result is read relative to top, the same base the arguments were pushed from.
            stack.Pop(out BoundingBox result, top);
            return result;
        }
        finally
        {
            // Resetting Top in finally drops the pushed pointer and the result even if Call or Pop
            // throws; without it, each call would leave its frame behind and grow the stack.
            stack.Top = top;
        }
    }

    /// <summary>
    /// The flag comes back through the stack and is read out as a C# bool.
    /// </summary>
    public static bool Drawable_GetCastShadows(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_GetCastShadows_Import, top);
            stack.Pop(out bool result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The flags come back as a single raw byte, with no conversion on the managed side.
    /// </summary>
    public static byte Drawable_GetDrawableFlags(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_GetDrawableFlags_Import, top);
            stack.Pop(out byte result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    public static float Drawable_GetDrawDistance(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_GetDrawDistance_Import, top);
            stack.Pop(out float result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Masks travel as 32-bit unsigned values, read back unchanged, bit for bit.
    /// </summary>
    public static uint Drawable_GetLightMask(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_GetLightMask_Import, top);
            stack.Pop(out uint result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    public static float Drawable_GetLodBias(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_GetLodBias_Import, top);
            stack.Pop(out float result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The light count is read back as uint, so the managed side never sees a negative value.
    /// </summary>
    public static uint Drawable_GetMaxLights(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_GetMaxLights_Import, top);
            stack.Pop(out uint result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    public static float Drawable_GetShadowDistance(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_GetShadowDistance_Import, top);
            stack.Pop(out float result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    public static uint Drawable_GetShadowMask(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_GetShadowMask_Import, top);
            stack.Pop(out uint result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    public static uint Drawable_GetViewMask(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_GetViewMask_Import, top);
            stack.Pop(out uint result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Follows the same path as Drawable_GetBoundingBox but calls a different import, so the two
    /// boxes come from separate native calls.
    /// </summary>
    public static BoundingBox Drawable_GetWorldBoundingBox(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_GetWorldBoundingBox_Import, top);
            stack.Pop(out BoundingBox result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// CppType marks the returned NativePtr as a C++ Zone pointer; the managed side only carries
    /// the raw pointer and does not check it.
    /// </summary>
    [return: CppType("Zone*")]
    public static NativePtr Drawable_GetZone(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_GetZone_Import, top);
            stack.Pop(out NativePtr result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    public static uint Drawable_GetZoneMask(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_GetZoneMask_Import, top);
            stack.Pop(out uint result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The form without a camera pushes only the drawable, so its frame holds one argument.
    /// </summary>
    public static bool Drawable_IsInView(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_IsInView_Import, top);
            stack.Pop(out bool result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// CppBind gives IsInView as the method name, while the _Camera suffix keeps this C# method and
    /// its import symbol apart from the one-argument form.
    /// </summary>
    [CppBind(MethodName = "IsInView")]
    public static bool Drawable_IsInView_Camera(NativePtr drawable, [CppType("Camera*")] NativePtr camera)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            // The push order, drawable then camera, is the order the import reads its two
            // arguments from the frame base.
            stack.Push(ref drawable);
            stack.Push(ref camera);
            stack.Call(Drawable_IsInView_Camera_Import, top);
            stack.Pop(out bool result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    public static bool Drawable_IsOccludee(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_IsOccludee_Import, top);
            stack.Pop(out bool result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    public static bool Drawable_IsOccluder(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_IsOccluder_Import, top);
            stack.Pop(out bool result, top);
            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// A void wrapper: there is no Pop, but the finally block still drops the pushed pointer.
    /// </summary>
    public static void Drawable_MarkForUpdate(NativePtr drawable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Call(Drawable_MarkForUpdate_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Setters push the pointer and then the value, and read nothing back; the frame is only
    /// argument space.
    /// </summary>
    public static void Drawable_SetCastShadows(NativePtr drawable, bool enable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            // The bool is pushed as it stands, with no conversion to an integer on the managed
            // side.
            stack.Push(ref enable);
            stack.Call(Drawable_SetCastShadows_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// No range check happens here; a negative or NaN distance reaches the native side unchanged.
    /// </summary>
    public static void Drawable_SetDrawDistance(NativePtr drawable, float distance)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Push(ref distance);
            stack.Call(Drawable_SetDrawDistance_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The mask is pushed as a raw uint, so every one of the 32 bits reaches the import as given.
    /// </summary>
    public static void Drawable_SetLightMask(NativePtr drawable, uint mask)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Push(ref mask);
            stack.Call(Drawable_SetLightMask_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The bias float is passed unchanged; any limit on its value is left to the native side.
    /// </summary>
    public static void Drawable_SetLodBias(NativePtr drawable, float bias)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Push(ref bias);
            stack.Call(Drawable_SetLodBias_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The count is a uint, so a negative value cannot be passed from here.
    /// </summary>
    public static void Drawable_SetMaxLights(NativePtr drawable, uint num)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Push(ref num);
            stack.Call(Drawable_SetMaxLights_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Same two-slot frame as Drawable_SetCastShadows, sent to the occludee import.
    /// </summary>
    public static void Drawable_SetOccludee(NativePtr drawable, bool enable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Push(ref enable);
            stack.Call(Drawable_SetOccludee_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Like Drawable_SetOccludee, but the value goes to the occluder import.
    /// </summary>
    public static void Drawable_SetOccluder(NativePtr drawable, bool enable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Push(ref enable);
            stack.Call(Drawable_SetOccluder_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The shadow distance is pushed unchanged, as in Drawable_SetDrawDistance but through its own
    /// import.
    /// </summary>
    public static void Drawable_SetShadowDistance(NativePtr drawable, float distance)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Push(ref distance);
            stack.Call(Drawable_SetShadowDistance_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The shadow mask is pushed as a raw uint, the same way as the other mask setters.
    /// </summary>
    public static void Drawable_SetShadowMask(NativePtr drawable, uint mask)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Push(ref mask);
            stack.Call(Drawable_SetShadowMask_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The view mask follows the same pointer-then-uint frame layout.
    /// </summary>
    public static void Drawable_SetViewMask(NativePtr drawable, uint mask)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Push(ref mask);
            stack.Call(Drawable_SetViewMask_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The zone mask is the last setter and uses the same frame layout and the same reset in
    /// finally.
    /// </summary>
    public static void Drawable_SetZoneMask(NativePtr drawable, uint mask)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try
        {
            stack.Push(ref drawable);
            stack.Push(ref mask);
            stack.Call(Drawable_SetZoneMask_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }
}
