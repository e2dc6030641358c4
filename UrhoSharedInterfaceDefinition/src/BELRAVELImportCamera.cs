/*
 * Gives managed code getters and setters for a native camera object identified by a NativePtr,
 * with every value passed through one shared UnmanagedMemoryStack instead of through the native
 * entry points' parameters. Each public wrapper records the stack's Top, pushes the camera handle
 * and then its arguments in declaration order, and calls a parameterless extern import with the
 * recorded index. It then pops any result and, in a finally block, puts Top back where it was. No
 * extern here takes arguments or returns a value, so all data crosses the boundary through that
 * stack. The attributes carry module names, C++ include text and C++ type or method names next to
 * the managed signatures.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace UrhoSharedInterfaceDefinition;

/// <summary>
/// The class attributes pair the module name used by every DllImport below with C++ include text
/// for Urho3D's Camera header and a using directive. SuppressMessage silences Sonar rule S101 for
/// this class only.
/// </summary>
[WasmImport(Module = "BELRAVELImportCamera")]
[CppAutoBind(IncludeCode = """
    #include <Urho3D/Graphics/Camera.h>
    using namespace Urho3D;
    """)]
[SuppressMessage("csharpsquid", "S101")]
class BELRAVELImportCamera
{
    /// <summary>
    /// The import declares no parameters and no return value, so arguments and results travel only
    /// through the shared memory stack and the managed wrapper below must fill and drain that stack
    /// around the call. WasmImportLinkage makes the runtime bind this P/Invoke as a WebAssembly
    /// import from the module named in DllImport.
    /// </summary>
    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetAspectRatio_Import();
    /// <summary>
    /// Reads the camera's aspect ratio as a float. Every other wrapper in this class repeats this
    /// shape and varies only the values pushed, the import called and the type popped, so a change
    /// to the calling pattern has to be made in all of them.
    /// </summary>
    public static float Camera_GetAspectRatio(NativePtr camera)
    {
        // The same Instance is used by every wrapper in this class, so each call must leave the
        // stack as it found it or later frames would start at the wrong place.
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        // Top on entry marks the start of this call's frame. It is passed to Call and Pop and
        // restored in finally. For example, if Top is 64 on entry, it is 64 again on return,
        // whatever was pushed or popped in between.
        var startingIndex = stack.Top;
        try
        {
            // The handle is pushed first in every wrapper, so it always sits at startingIndex, and
            // any argument pushed after it lands next in push order.
            stack.Push(ref camera);
            // Call receives the recorded start of the frame. The import's result is left on the
            // stack rather than returned, which is why a Pop follows.
            stack.Call(Camera_GetAspectRatio_Import, startingIndex);
            // Pop reads the result as a float relative to startingIndex. The type named here must
            // match what the import wrote, because nothing in this code checks it.
            stack.Pop(out float ret, startingIndex);
            return ret;
        }
        finally
        {
            // This runs even when Call or Pop throws, so a failed native call cannot leave pushed
            // bytes behind and shift the frames of later calls.
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetAutoAspectRatio_Import();
    /// <summary>
    /// Reads whether the aspect ratio is managed automatically. The result is popped as a bool, so
    /// its width on the stack has to agree with what the import writes.
    /// </summary>
    public static bool Camera_GetAutoAspectRatio(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetAutoAspectRatio_Import, startingIndex);
            stack.Pop(out bool ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetClipPlane_Import();
    /// <summary>
    /// Struct-valued getters such as this one carry CppManual and a StdVector return kind. On the
    /// managed side the whole Plane still comes back in a single Pop after the call.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.StdVector)]
    public static Plane Camera_GetClipPlane(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetClipPlane_Import, startingIndex);
            stack.Pop(out Plane ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetDistance_Import();
    /// <summary>
    /// Pushes the handle and then the Vector3 world position. That push order is the frame layout
    /// the import sees, so swapping the two pushes would hand it the wrong bytes in each slot.
    /// </summary>
    public static float Camera_GetDistance(NativePtr camera, Vector3 worldPos)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref worldPos);
            stack.Call(Camera_GetDistance_Import, startingIndex);
            stack.Pop(out float ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetDistanceSquared_Import();
    /// <summary>
    /// Uses the same frame as Camera_GetDistance, handle then worldPos, but calls its own import.
    /// Only the entry point differs between the two.
    /// </summary>
    public static float Camera_GetDistanceSquared(NativePtr camera, Vector3 worldPos)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref worldPos);
            stack.Call(Camera_GetDistanceSquared_Import, startingIndex);
            stack.Pop(out float ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetEffectiveWorldTransform_Import();
    /// <summary>
    /// Returns a Matrix3x4 popped in one piece, so the struct's managed layout must match what the
    /// import leaves on the stack.
    /// </summary>
    public static Matrix3x4 Camera_GetEffectiveWorldTransform(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetEffectiveWorldTransform_Import, startingIndex);
            stack.Pop(out Matrix3x4 ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetFarClip_Import();
    /// <summary>
    /// Reads the far clip distance, with one pushed handle and one popped float.
    /// </summary>
    public static float Camera_GetFarClip(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetFarClip_Import, startingIndex);
            stack.Pop(out float ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetFillMode_Import();
    /// <summary>
    /// The value comes back as a raw uint. The attribute records FillMode as its C++ type, and the
    /// wrapper passes the number through with no mapping or range check.
    /// </summary>
    [return: CppType("FillMode")]
    public static uint Camera_GetFillMode(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetFillMode_Import, startingIndex);
            stack.Pop(out uint ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetFov_Import();
    /// <summary>
    /// Reads the field of view as a float. No conversion of any kind happens on the managed side.
    /// </summary>
    public static float Camera_GetFov(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetFov_Import, startingIndex);
            stack.Pop(out float ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetFrustum_Import();
    /// <summary>
    /// Pops a whole Frustum after the call. Like the other CppManual struct getters, it sends only
    /// the handle into the frame.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.StdVector)]
    public static Frustum Camera_GetFrustum(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetFrustum_Import, startingIndex);
            stack.Pop(out Frustum ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetFrustumSize_Import();
    /// <summary>
    /// Returns two vectors from one native call, paired in the tuple by the names nearSize and
    /// farSize.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.StdVector)]
    public static (Vector3 nearSize, Vector3 farSize) Camera_GetFrustumSize(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetFrustumSize_Import, startingIndex);
            // The first Pop yields the value bound to far and the second the one bound to near.
            // The tuple names depend only on this order, so swapping these two lines would
            // silently swap the tuple's elements.
            stack.Pop(out Vector3 far, startingIndex);
            stack.Pop(out Vector3 near, startingIndex);
            // The tuple is built as (near, far) to match the declared element names, which is the
            // reverse of the order the two values were popped.
            return (near, far);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetGPUProjection_Import();
    /// <summary>
    /// Returns a projection matrix through its own import, separate from the one used by
    /// Camera_GetProjection. No conversion between the two matrices happens here.
    /// </summary>
    public static Matrix4 Camera_GetGPUProjection(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetGPUProjection_Import, startingIndex);
            stack.Pop(out Matrix4 ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetHalfViewSize_Import();
    /// <summary>
    /// Reads a float with the same handle-only frame as the other scalar getters.
    /// </summary>
    public static float Camera_GetHalfViewSize(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetHalfViewSize_Import, startingIndex);
            stack.Pop(out float ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetLodBias_Import();
    /// <summary>
    /// Reads the level-of-detail bias. Camera_SetLodBias writes the same name through its own
    /// import and frame.
    /// </summary>
    public static float Camera_GetLodBias(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetLodBias_Import, startingIndex);
            stack.Pop(out float ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetLodDistance_Import();
    /// <summary>
    /// This is the one getter with three scalar arguments. After the handle they are pushed in the
    /// order distance, scale, bias, and that order is the frame layout the import receives.
    /// </summary>
    public static float Camera_GetLodDistance(NativePtr camera, float distance, float scale, float bias)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref distance);
            stack.Push(ref scale);
            stack.Push(ref bias);
            stack.Call(Camera_GetLodDistance_Import, startingIndex);
            // A single float is popped even though three floats were pushed. Pop works from
            // startingIndex, and the finally block discards anything left above it.
            stack.Pop(out float ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetNearClip_Import();
    /// <summary>
    /// Reads the near clip distance with the handle-only frame.
    /// </summary>
    public static float Camera_GetNearClip(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetNearClip_Import, startingIndex);
            stack.Pop(out float ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetOrthoSize_Import();
    /// <summary>
    /// Reads the orthographic size as one float. Camera_SetOrthoSize_Vector2 can write it from a
    /// Vector2, but this getter returns only a single value.
    /// </summary>
    public static float Camera_GetOrthoSize(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetOrthoSize_Import, startingIndex);
            stack.Pop(out float ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetProjection_Import();
    /// <summary>
    /// Returns the projection matrix popped whole as a Matrix4. Camera_SetProjection pushes a value
    /// of the same type.
    /// </summary>
    public static Matrix4 Camera_GetProjection(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetProjection_Import, startingIndex);
            stack.Pop(out Matrix4 ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetProjectionOffset_Import();
    /// <summary>
    /// Reads the projection offset as a Vector2, the same type Camera_SetProjectionOffset pushes.
    /// </summary>
    public static Vector2 Camera_GetProjectionOffset(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetProjectionOffset_Import, startingIndex);
            stack.Pop(out Vector2 ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetReflectionPlane_Import();
    /// <summary>
    /// Uses the same CppManual, single-Pop shape as Camera_GetClipPlane, applied to the reflection
    /// plane.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.StdVector)]
    public static Plane Camera_GetReflectionPlane(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetReflectionPlane_Import, startingIndex);
            stack.Pop(out Plane ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetScreenRay_Import();
    /// <summary>
    /// After the handle, x and y are pushed as two separate floats rather than as a Vector2. The
    /// Ray is then popped whole after the call.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.StdVector)]
    public static Ray Camera_GetScreenRay(NativePtr camera, float x, float y)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref x);
            stack.Push(ref y);
            stack.Call(Camera_GetScreenRay_Import, startingIndex);
            stack.Pop(out Ray ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetSplitFrustum_Import();
    /// <summary>
    /// Pushes the near and far bounds as floats after the handle and pops a whole Frustum. The two
    /// bounds are passed exactly as given, with no check that nearClip is below farClip.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.StdVector)]
    public static Frustum Camera_GetSplitFrustum(NativePtr camera, float nearClip, float farClip)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref nearClip);
            stack.Push(ref farClip);
            stack.Call(Camera_GetSplitFrustum_Import, startingIndex);
            stack.Pop(out Frustum ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetUseClipping_Import();
    /// <summary>
    /// Reads whether clipping is enabled. The flag is popped as a bool.
    /// </summary>
    public static bool Camera_GetUseClipping(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetUseClipping_Import, startingIndex);
            stack.Pop(out bool ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetUseReflection_Import();
    /// <summary>
    /// This bool getter is paired with Camera_SetUseReflection, and its frame has the same layout
    /// as Camera_GetUseClipping.
    /// </summary>
    public static bool Camera_GetUseReflection(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetUseReflection_Import, startingIndex);
            stack.Pop(out bool ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetView_Import();
    /// <summary>
    /// Returns the view matrix as a Matrix4 popped in one piece.
    /// </summary>
    public static Matrix4 Camera_GetView(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetView_Import, startingIndex);
            stack.Pop(out Matrix4 ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetViewMask_Import();
    /// <summary>
    /// The mask is a plain uint with no CppType attribute, unlike the fill mode and override flags,
    /// so no C++ type name is recorded for it.
    /// </summary>
    public static uint Camera_GetViewMask(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetViewMask_Import, startingIndex);
            stack.Pop(out uint ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetViewOverrideFlags_Import();
    /// <summary>
    /// Returns the override flags as a raw uint tagged with ViewOverride as its C++ type. Any
    /// combination of bits passes through unchanged.
    /// </summary>
    [return: CppType("ViewOverride")]
    public static uint Camera_GetViewOverrideFlags(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetViewOverrideFlags_Import, startingIndex);
            stack.Pop(out uint ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetViewSpaceFrustum_Import();
    /// <summary>
    /// This view-space counterpart of Camera_GetFrustum uses the same handle-only frame and one
    /// whole-struct Pop.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.StdVector)]
    public static Frustum Camera_GetViewSpaceFrustum(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetViewSpaceFrustum_Import, startingIndex);
            stack.Pop(out Frustum ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetViewSpaceSplitFrustum_Import();
    /// <summary>
    /// Uses the same push order as Camera_GetSplitFrustum, handle then nearClip then farClip, but
    /// calls a separate import.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.StdVector)]
    public static Frustum Camera_GetViewSpaceSplitFrustum(NativePtr camera, float nearClip, float farClip)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref nearClip);
            stack.Push(ref farClip);
            stack.Call(Camera_GetViewSpaceSplitFrustum_Import, startingIndex);
            stack.Pop(out Frustum ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_GetZoom_Import();
    /// <summary>
    /// Reads the zoom factor as a float.
    /// </summary>
    public static float Camera_GetZoom(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_GetZoom_Import, startingIndex);
            stack.Pop(out float ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_IsOrthographic_Import();
    /// <summary>
    /// Reads whether the camera is orthographic, popped as a bool. Camera_SetOrthographic writes
    /// the same flag.
    /// </summary>
    public static bool Camera_IsOrthographic(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_IsOrthographic_Import, startingIndex);
            stack.Pop(out bool ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_IsProjectionValid_Import();
    /// <summary>
    /// Returns a bool from the native side. Nothing here caches it, so every call crosses the
    /// boundary again.
    /// </summary>
    public static bool Camera_IsProjectionValid(NativePtr camera)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Call(Camera_IsProjectionValid_Import, startingIndex);
            stack.Pop(out bool ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_ScreenToWorldPoint_Import();
    /// <summary>
    /// Takes a Vector3 screen position and pops a Vector3 result after the call, both whole
    /// structs.
    /// </summary>
    public static Vector3 Camera_ScreenToWorldPoint(NativePtr camera, Vector3 screenPos)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref screenPos);
            stack.Call(Camera_ScreenToWorldPoint_Import, startingIndex);
            stack.Pop(out Vector3 ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetAspectRatio_Import();
    /// <summary>
    /// Setters push the handle and then the new value and pop nothing. The finally block alone
    /// discards the frame once the call returns or throws.
    /// </summary>
    public static void Camera_SetAspectRatio(NativePtr camera, float aspectRatio)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref aspectRatio);
            stack.Call(Camera_SetAspectRatio_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetAutoAspectRatio_Import();
    /// <summary>
    /// Pushing a bool depends on its size on the stack matching what the import reads for that
    /// slot.
    /// </summary>
    public static void Camera_SetAutoAspectRatio(NativePtr camera, bool enable)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref enable);
            stack.Call(Camera_SetAutoAspectRatio_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetClipPlane_Import();
    /// <summary>
    /// Passes a whole Plane after the handle, carrying the same CppManual mark as the matching
    /// getter.
    /// </summary>
    [CppManual]
    public static void Camera_SetClipPlane(NativePtr camera, Plane clipPlane)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref clipPlane);
            stack.Call(Camera_SetClipPlane_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetFarClip_Import();
    /// <summary>
    /// Writes the far clip value as given. Nothing here enforces an order or relation with
    /// Camera_SetNearClip.
    /// </summary>
    public static void Camera_SetFarClip(NativePtr camera, float farClip)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref farClip);
            stack.Call(Camera_SetFarClip_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetFillMode_Import();
    /// <summary>
    /// The attribute on mode tags the raw uint as FillMode. The value is pushed exactly as passed,
    /// so any uint reaches the import.
    /// </summary>
    public static void Camera_SetFillMode(NativePtr camera, [CppType("FillMode")] uint mode)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref mode);
            stack.Call(Camera_SetFillMode_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetFov_Import();
    /// <summary>
    /// Pushes fov unchanged, with no clamping or unit conversion on the managed side.
    /// </summary>
    public static void Camera_SetFov(NativePtr camera, float fov)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref fov);
            stack.Call(Camera_SetFov_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetLodBias_Import();
    /// <summary>
    /// Pushes the bias as given. Camera_GetLodBias reads the same value back.
    /// </summary>
    public static void Camera_SetLodBias(NativePtr camera, float bias)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref bias);
            stack.Call(Camera_SetLodBias_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetNearClip_Import();
    /// <summary>
    /// Writes the near clip value, with the same two-slot frame as the other scalar setters.
    /// </summary>
    public static void Camera_SetNearClip(NativePtr camera, float nearClip)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref nearClip);
            stack.Call(Camera_SetNearClip_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetOrthographic_Import();
    /// <summary>
    /// Pushes the orthographic flag as a bool after the handle.
    /// </summary>
    public static void Camera_SetOrthographic(NativePtr camera, bool enable)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref enable);
            stack.Call(Camera_SetOrthographic_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetOrthoSize_Import();
    /// <summary>
    /// This is the float form of the ortho size setter. The Vector2 form follows and uses a
    /// separate import.
    /// </summary>
    public static void Camera_SetOrthoSize(NativePtr camera, float orthoSize)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref orthoSize);
            stack.Call(Camera_SetOrthoSize_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetOrthoSize_Vector2_Import();
    /// <summary>
    /// Both ortho size wrappers name the same C++ method through this attribute but keep separate
    /// import entry points. The frames differ in the pushed value: a Vector2 here and a float in
    /// the setter above.
    /// </summary>
    [CppBind(MethodName = "SetOrthoSize")]
    public static void Camera_SetOrthoSize_Vector2(NativePtr camera, Vector2 orthoSize)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref orthoSize);
            stack.Call(Camera_SetOrthoSize_Vector2_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetProjection_Import();
    /// <summary>
    /// Pushes a whole Matrix4 after the handle, the same type that Camera_GetProjection pops.
    /// </summary>
    public static void Camera_SetProjection(NativePtr camera, Matrix4 projection)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref projection);
            stack.Call(Camera_SetProjection_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetProjectionOffset_Import();
    /// <summary>
    /// Pushes the offset as a Vector2, matching the type that Camera_GetProjectionOffset pops.
    /// </summary>
    public static void Camera_SetProjectionOffset(NativePtr camera, Vector2 offset)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref offset);
            stack.Call(Camera_SetProjectionOffset_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetReflectionPlane_Import();
    /// <summary>
    /// Passes a whole Plane for the reflection plane, with the same shape as Camera_SetClipPlane.
    /// </summary>
    [CppManual]
    public static void Camera_SetReflectionPlane(NativePtr camera, Plane reflectionPlane)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref reflectionPlane);
            stack.Call(Camera_SetReflectionPlane_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetUseClipping_Import();
    /// <summary>
    /// Pushes the clipping flag as a bool. Camera_GetUseClipping reads it back.
    /// </summary>
    public static void Camera_SetUseClipping(NativePtr camera, bool enable)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref enable);
            stack.Call(Camera_SetUseClipping_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetUseReflection_Import();
    /// <summary>
    /// Pushes the reflection flag as a bool after the handle.
    /// </summary>
    public static void Camera_SetUseReflection(NativePtr camera, bool enable)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref enable);
            stack.Call(Camera_SetUseReflection_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetViewMask_Import();
    /// <summary>
    /// Pushes the mask as a plain uint. Every bit pattern is accepted here.
    /// </summary>
    public static void Camera_SetViewMask(NativePtr camera, uint mask)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref mask);
            stack.Call(Camera_SetViewMask_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetViewOverrideFlags_Import();
    /// <summary>
    /// The flags are tagged as ViewOverride for the C++ side and pushed as a raw uint without
    /// validation.
    /// </summary>
    public static void Camera_SetViewOverrideFlags(NativePtr camera, [CppType("ViewOverride")] uint flags)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref flags);
            stack.Call(Camera_SetViewOverrideFlags_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_SetZoom_Import();
    /// <summary>
    /// Pushes the zoom factor unchanged, with no range check on the managed side.
    /// </summary>
    public static void Camera_SetZoom(NativePtr camera, float zoom)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref zoom);
            stack.Call(Camera_SetZoom_Import, startingIndex);
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }

    [DllImport("BELRAVELImportCamera")]
    [WasmImportLinkage]
    private static extern void Camera_WorldToScreenPoint_Import();
    /// <summary>
    /// Takes a Vector3 world position and pops a Vector2 screen position. The popped type is
    /// smaller than the pushed one, so the pushed and popped values have separate layouts in the
    /// frame.
    /// </summary>
    public static Vector2 Camera_WorldToScreenPoint(NativePtr camera, Vector3 worldPos)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        var startingIndex = stack.Top;
        try
        {
            stack.Push(ref camera);
            stack.Push(ref worldPos);
            stack.Call(Camera_WorldToScreenPoint_Import, startingIndex);
            stack.Pop(out Vector2 ret, startingIndex);
            return ret;
        }
        finally
        {
            stack.Top = startingIndex;
        }
    }
}
