/*
 * Forwards calls from managed code to a native animation controller through a shared unmanaged
 * memory stack instead of through parameters. Every public method reads the singleton stack's
 * current Top as a base mark, pushes the controller pointer and then its arguments in declaration
 * order, and invokes a parameterless import with that mark. If the method returns something, it
 * pops the result relative to the same mark. A finally block always puts Top back to the mark, so
 * each call leaves the stack exactly as it found it. The class-level and member attributes
 * describe the native C++ side that each entry point binds to.
 */
using CodeGenerator;
using EngineCommon;
using System;
using System.Runtime.InteropServices;
// ReSharper disable All

namespace UrhoClientInterfaceDefinition;

/// <summary>
/// Every DllImport in this class names this same module, so the module name and each EntryPoint
/// string must agree with the exports on the native side.
/// </summary>
[WasmImport(Module = "BELRAVELImportCEAnimationController")]
[CppAutoBind(IncludeCode = "#include <Game/CEAnimation/CEAnimationController.h>\r\nusing namespace Urho3D;")]
internal class BELRAVELImportCEAnimationController
{
    /// <summary>
    /// Each import is declared with no parameters and a void return, so arguments and results
    /// travel only through the unmanaged stack that the public wrappers fill and drain.
    /// </summary>
    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_Play_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_Play_Import();

    /// <summary>
    /// Pushes six values, with the controller first and fadeOutTime last, and returns the
    /// StringHash that the native side leaves as its result.
    /// </summary>
    public static StringHash CEAnimationController_Play
    (NativePtr controller, UTF8String name, byte layer, bool looped, float fadeInTime, float fadeOutTime)
    {
        // Top is saved before anything is pushed. This mark tells Call where the arguments start,
        // tells Pop where the result is, and is what the finally block restores.
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            // The import receives nothing directly, so each value's position in this push sequence
            // is its only identity. Reordering these lines would make the native side read the
            // values into the wrong parameters.
            stack.Push(ref controller);
            // The string is pushed without ref, unlike the value-type arguments around it, so it
            // goes through a separate Push overload for UTF8String.
            stack.Push(name);
            stack.Push(ref layer);
            stack.Push(ref looped);
            stack.Push(ref fadeInTime);
            stack.Push(ref fadeOutTime);
            // The base mark is passed along so the call can find this call's arguments above __p.
            stack.Call(CEAnimationController_Play_Import, __p);
            // No initializer is needed because the out parameter of Pop always assigns __r before
            // it is returned.
            StringHash __r;
            // The result is read relative to the same mark used for the arguments.
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            // Top is reset even if Call or Pop throws, so the pushed arguments and the result slot
            // never outlive this call.
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_PlayExclusive_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_PlayExclusive_Import();

    /// <summary>
    /// Has the same signature and push layout as Play; only the native entry point it reaches is
    /// different.
    /// </summary>
    public static StringHash CEAnimationController_PlayExclusive
    (NativePtr controller, UTF8String name, byte layer, bool looped, float fadeInTime, float fadeOutTime)
    {
        // The mark here is taken independently from Play's, so each wrapper cleans up only what it
        // pushed itself.
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(name);
            stack.Push(ref layer);
            stack.Push(ref looped);
            stack.Push(ref fadeInTime);
            stack.Push(ref fadeOutTime);
            stack.Call(CEAnimationController_PlayExclusive_Import, __p);
            StringHash __r;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_PlayStep_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_PlayStep_Import();

    /// <summary>
    /// Pushes only the controller, calls the import, and pops nothing, so the caller gets no
    /// feedback from the native side.
    /// </summary>
    public static void CEAnimationController_PlayStep(NativePtr controller)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            // The controller pointer is the only value on the stack for this call.
            stack.Push(ref controller);
            stack.Call(CEAnimationController_PlayStep_Import, __p);
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_CancelPlayStep_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_CancelPlayStep_Import();

    /// <summary>
    /// Has the same layout as PlayStep: one pushed pointer and no result.
    /// </summary>
    public static void CEAnimationController_CancelPlayStep(NativePtr controller)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Call(CEAnimationController_CancelPlayStep_Import, __p);
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_UpdateStateTrackPointer_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_UpdateStateTrackPointer_Import();

    /// <summary>
    /// Pushes the controller and a UTF8String name, and reads no result back.
    /// </summary>
    public static void CEAnimationController_UpdateStateTrackPointer(NativePtr controller, UTF8String name)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            // The name is passed as a string here, not as a StringHash like the per-state setters
            // below.
            stack.Push(name);
            stack.Call(CEAnimationController_UpdateStateTrackPointer_Import, __p);
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_Stop_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_Stop_Import();

    /// <summary>
    /// Identifies the state by a StringHash rather than by string, and returns the bool the native
    /// side reports.
    /// </summary>
    public static bool CEAnimationController_Stop(NativePtr controller, StringHash nameHash, float fadeOutTime)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            // The hash is pushed by ref like the other value types, right after the controller.
            stack.Push(ref nameHash);
            stack.Push(ref fadeOutTime);
            stack.Call(CEAnimationController_Stop_Import, __p);
            // The false initializer is only a placeholder, because Pop always overwrites __r.
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_StopLayer_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_StopLayer_Import();

    /// <summary>
    /// Pushes the controller, the layer byte and the fade time, and returns nothing.
    /// </summary>
    public static void CEAnimationController_StopLayer(NativePtr controller, byte layer, float fadeOutTime)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref layer);
            stack.Push(ref fadeOutTime);
            stack.Call(CEAnimationController_StopLayer_Import, __p);
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_StopLayerRange_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_StopLayerRange_Import();

    /// <summary>
    /// beginLayer is pushed before endLayer. Swapping the two arguments at a call site swaps the
    /// bounds that the native side receives.
    /// </summary>
    public static void CEAnimationController_StopLayerRange(NativePtr controller, byte beginLayer, byte endLayer, float fadeOutTime)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref beginLayer);
            // endLayer must directly follow beginLayer and come before fadeOutTime to keep the
            // three-value layout.
            stack.Push(ref endLayer);
            stack.Push(ref fadeOutTime);
            stack.Call(CEAnimationController_StopLayerRange_Import, __p);
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_StopAll_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_StopAll_Import();

    /// <summary>
    /// Takes only the controller and a fade time, with no state selector, and returns nothing.
    /// </summary>
    public static void CEAnimationController_StopAll(NativePtr controller, float fadeOutTime)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref fadeOutTime);
            stack.Call(CEAnimationController_StopAll_Import, __p);
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_Fade_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_Fade_Import();

    /// <summary>
    /// Pushes the hash, the target weight and the fade time in that order, and returns the native
    /// bool.
    /// </summary>
    public static bool CEAnimationController_Fade(NativePtr controller, StringHash nameHash, float targetWeight, float fadeTime)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            // targetWeight and fadeTime are both floats, so exchanging them at a call site is not
            // caught by the compiler.
            stack.Push(ref targetWeight);
            stack.Push(ref fadeTime);
            stack.Call(CEAnimationController_Fade_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_FadeOthers_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_FadeOthers_Import();

    /// <summary>
    /// Has the same signature and layout as Fade but calls a separate entry point, so the two can
    /// only be told apart by which wrapper is called.
    /// </summary>
    public static bool CEAnimationController_FadeOthers(NativePtr controller, StringHash nameHash, float targetWeight, float fadeTime)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Push(ref targetWeight);
            stack.Push(ref fadeTime);
            stack.Call(CEAnimationController_FadeOthers_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_SetLayer_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_SetLayer_Import();

    /// <summary>
    /// Pushes the hash and then a layer byte, and returns a bool.
    /// </summary>
    public static bool CEAnimationController_SetLayer(NativePtr controller, StringHash nameHash, byte layer)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Push(ref layer);
            stack.Call(CEAnimationController_SetLayer_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_SetTime_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_SetTime_Import();

    /// <summary>
    /// Sends a single float time for the named state, and returns the native bool.
    /// </summary>
    public static bool CEAnimationController_SetTime(NativePtr controller, StringHash nameHash, float time)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Push(ref time);
            stack.Call(CEAnimationController_SetTime_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_SetWeight_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_SetWeight_Import();

    /// <summary>
    /// Has the same layout as SetTime (hash, then one float); only the entry point is different.
    /// </summary>
    public static bool CEAnimationController_SetWeight(NativePtr controller, StringHash nameHash, float weight)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Push(ref weight);
            stack.Call(CEAnimationController_SetWeight_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_SetLooped_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_SetLooped_Import();

    /// <summary>
    /// Pushes a bool after the hash. Like the other setters, the bool it returns is popped into a
    /// false-initialised local.
    /// </summary>
    public static bool CEAnimationController_SetLooped(NativePtr controller, StringHash nameHash, bool enable)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Push(ref enable);
            stack.Call(CEAnimationController_SetLooped_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_SetInterpolate_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_SetInterpolate_Import();

    /// <summary>
    /// Has the same hash-plus-bool layout as SetLooped but targets its own entry point.
    /// </summary>
    public static bool CEAnimationController_SetInterpolate(NativePtr controller, StringHash nameHash, bool enable)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Push(ref enable);
            stack.Call(CEAnimationController_SetInterpolate_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_SetSpeed_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_SetSpeed_Import();

    /// <summary>
    /// Pushes the hash and then one float speed value, and returns the native bool.
    /// </summary>
    public static bool CEAnimationController_SetSpeed(NativePtr controller, StringHash nameHash, float speed)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Push(ref speed);
            stack.Call(CEAnimationController_SetSpeed_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_SetAutoFade_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_SetAutoFade_Import();

    /// <summary>
    /// Pushes the hash and then one float, and returns the native bool. GetAutoFade below reads a
    /// float for the same hash.
    /// </summary>
    public static bool CEAnimationController_SetAutoFade(NativePtr controller, StringHash nameHash, float fadeOutTime)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Push(ref fadeOutTime);
            stack.Call(CEAnimationController_SetAutoFade_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_SetRemoveOnCompletion_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_SetRemoveOnCompletion_Import();

    /// <summary>
    /// Has the hash-plus-bool layout. GetRemoveOnCompletion reads the value back through its own
    /// entry point.
    /// </summary>
    public static bool CEAnimationController_SetRemoveOnCompletion(NativePtr controller, StringHash nameHash, bool removeOnCompletion)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Push(ref removeOnCompletion);
            stack.Call(CEAnimationController_SetRemoveOnCompletion_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_SetStartBone_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_SetStartBone_Import();

    /// <summary>
    /// Pushes the bone name as a UTF8String after the hash, so this is one of the few setters that
    /// marshals a string.
    /// </summary>
    public static bool CEAnimationController_SetStartBone(NativePtr controller, StringHash nameHash, UTF8String boneName)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Push(boneName);
            stack.Call(CEAnimationController_SetStartBone_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_SetExcludedBone_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_SetExcludedBone_Import();

    /// <summary>
    /// Has the same layout as SetStartBone (hash, then string) but reaches a different entry point.
    /// </summary>
    public static bool CEAnimationController_SetExcludedBone(NativePtr controller, StringHash nameHash, UTF8String boneName)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Push(boneName);
            stack.Call(CEAnimationController_SetExcludedBone_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_IsPlaying_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_IsPlaying_Import();

    /// <summary>
    /// Pushes only the controller and the hash, and returns the native bool.
    /// </summary>
    public static bool CEAnimationController_IsPlaying(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_IsPlaying_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_IsPlayingLayer_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_IsPlayingLayer_Import();

    /// <summary>
    /// The attribute binds this wrapper to the native IsPlaying member. The byte layer parameter is
    /// what separates it from the hash-based IsPlaying wrapper above.
    /// </summary>
    [CppBind(MethodName="IsPlaying")]
    public static bool CEAnimationController_IsPlayingLayer(NativePtr controller, byte layer)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            // The layer is pushed as a single byte, matching the other layer parameters in this
            // class.
            stack.Push(ref layer);
            stack.Call(CEAnimationController_IsPlayingLayer_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_IsFadingIn_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_IsFadingIn_Import();

    /// <summary>
    /// This is a hash-based query that returns a bool, with the same layout as IsPlaying.
    /// </summary>
    public static bool CEAnimationController_IsFadingIn(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_IsFadingIn_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_IsFadingOut_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_IsFadingOut_Import();

    /// <summary>
    /// Has the same layout as IsFadingIn; only the entry point is different.
    /// </summary>
    public static bool CEAnimationController_IsFadingOut(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_IsFadingOut_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_IsAtEnd_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_IsAtEnd_Import();

    /// <summary>
    /// Has the same layout as the other hash-based bool queries (controller, then hash).
    /// </summary>
    public static bool CEAnimationController_IsAtEnd(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_IsAtEnd_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetLayer_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetLayer_Import();

    /// <summary>
    /// Returns a byte layer for the hashed state.
    /// </summary>
    public static byte CEAnimationController_GetLayer(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_GetLayer_Import, __p);
            // Zero is only a placeholder, since Pop assigns the value before it is returned.
            byte __r = 0;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetTime_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetTime_Import();

    /// <summary>
    /// Returns the float time for the hashed state.
    /// </summary>
    public static float CEAnimationController_GetTime(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_GetTime_Import, __p);
            float __r = 0f;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetWeight_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetWeight_Import();

    /// <summary>
    /// Returns a float, using the same two-value push layout as GetTime.
    /// </summary>
    public static float CEAnimationController_GetWeight(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_GetWeight_Import, __p);
            float __r = 0f;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_IsLooped_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_IsLooped_Import();

    /// <summary>
    /// Returns a bool, the getter counterpart in layout to SetLooped.
    /// </summary>
    public static bool CEAnimationController_IsLooped(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_IsLooped_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetBlendMode_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetBlendMode_Import();

    /// <summary>
    /// Returns an AnimationBlendMode enum that is popped straight from the stack.
    /// </summary>
    public static AnimationBlendMode CEAnimationController_GetBlendMode(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_GetBlendMode_Import, __p);
            // ABM_LERP is only a starting value; Pop always replaces it with whatever the native
            // side wrote.
            AnimationBlendMode __r = AnimationBlendMode.ABM_LERP;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetLength_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetLength_Import();

    /// <summary>
    /// Returns a float for the hashed state.
    /// </summary>
    public static float CEAnimationController_GetLength(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_GetLength_Import, __p);
            float __r = 0f;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetSpeed_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetSpeed_Import();

    /// <summary>
    /// Returns a float, with the same layout as GetLength.
    /// </summary>
    public static float CEAnimationController_GetSpeed(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_GetSpeed_Import, __p);
            float __r = 0f;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetFadeTarget_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetFadeTarget_Import();

    /// <summary>
    /// Returns a float for the hashed state.
    /// </summary>
    public static float CEAnimationController_GetFadeTarget(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_GetFadeTarget_Import, __p);
            float __r = 0f;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetFadeTime_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetFadeTime_Import();

    /// <summary>
    /// Returns a float for the hashed state.
    /// </summary>
    public static float CEAnimationController_GetFadeTime(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_GetFadeTime_Import, __p);
            float __r = 0f;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetAutoFade_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetAutoFade_Import();

    /// <summary>
    /// Returns a float, the read-side counterpart to SetAutoFade's argument.
    /// </summary>
    public static float CEAnimationController_GetAutoFade(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_GetAutoFade_Import, __p);
            float __r = 0f;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetRemoveOnCompletion_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetRemoveOnCompletion_Import();

    /// <summary>
    /// Returns a bool, read back through its own entry point.
    /// </summary>
    public static bool CEAnimationController_GetRemoveOnCompletion(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_GetRemoveOnCompletion_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetStartBoneName_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetStartBoneName_Import();

    /// <summary>
    /// Returns a UTF8String that is popped from the stack.
    /// </summary>
    public static UTF8String CEAnimationController_GetStartBoneName(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_GetStartBoneName_Import, __p);
            UTF8String __r;
            stack.Pop(out __r, __p);
            // The string is returned after Pop but before the finally block resets Top.
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetAnimationState_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetAnimationState_Import();

    /// <summary>
    /// The return attribute records that the NativePtr corresponds to a CEAnimationState pointer on
    /// the C++ side.
    /// </summary>
    [return: CppType("CEAnimationState*")]
    public static NativePtr CEAnimationController_GetAnimationState(NativePtr controller, StringHash nameHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Call(CEAnimationController_GetAnimationState_Import, __p);
            NativePtr __r;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetNumAnimationStates_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetNumAnimationStates_Import();

    /// <summary>
    /// The binding expression makes the native side return the size of the controller's
    /// animation-state collection, not the result of a dedicated method.
    /// </summary>
    [CppBind(Expression="$this->GetAnimationStates().Size()")]
    public static uint CEAnimationController_GetNumAnimationStates(NativePtr controller)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Call(CEAnimationController_GetNumAnimationStates_Import, __p);
            uint __r = 0;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetAnimationStateByIndex_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetAnimationStateByIndex_Import();

    /// <summary>
    /// The bound expression returns states[$1] only when $1 is less than the state count, and
    /// nullptr otherwise. For example, with 3 states an index of 2 yields states[2], while an index
    /// of 3 yields nullptr.
    /// </summary>
    [CppBind(Expression="([&]() { const auto& states = $this->GetAnimationStates(); return $1 < states.Size() ? states[$1].Get() : nullptr; })()")]
    [return: CppType("CEAnimationState*")]
    public static NativePtr CEAnimationController_GetAnimationStateByIndex(NativePtr controller, uint index)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            // The index is pushed as a uint after the controller, and it fills the $1 slot that
            // the bound expression checks.
            stack.Push(ref index);
            stack.Call(CEAnimationController_GetAnimationStateByIndex_Import, __p);
            NativePtr __r;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetTopLayerAnimationState_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetTopLayerAnimationState_Import();

    /// <summary>
    /// Pushes only the controller, and pops a NativePtr typed on the C++ side as a CEAnimationState
    /// pointer.
    /// </summary>
    [return: CppType("CEAnimationState*")]
    public static NativePtr CEAnimationController_GetTopLayerAnimationState(NativePtr controller)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Call(CEAnimationController_GetTopLayerAnimationState_Import, __p);
            NativePtr __r;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetTopAnimationStateInLayerRange_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetTopAnimationStateInLayerRange_Import();

    /// <summary>
    /// Takes a layer range as two bytes (begin before end) and returns a CEAnimationState pointer.
    /// The MethodName matches the part of the wrapper name after the prefix.
    /// </summary>
    [CppBind(MethodName="GetTopAnimationStateInLayerRange")]
    [return: CppType("CEAnimationState*")]
    public static NativePtr CEAnimationController_GetTopAnimationStateInLayerRange(NativePtr controller, byte beginLayer, byte endLayer)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref beginLayer);
            stack.Push(ref endLayer);
            stack.Call(CEAnimationController_GetTopAnimationStateInLayerRange_Import, __p);
            NativePtr __r;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    /// manual
    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetNumAnimations_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetNumAnimations_Import();

    /// <summary>
    /// Carries CppManual and no binding expression, unlike the CppBind-annotated members. It pushes
    /// only the controller and pops a uint.
    /// </summary>
    [CppManual]
    public static uint CEAnimationController_GetNumAnimations(NativePtr controller)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Call(CEAnimationController_GetNumAnimations_Import, __p);
            uint __r = 0;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    /// manual
    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetAnimationNameByIndex_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetAnimationNameByIndex_Import();

    /// <summary>
    /// Marked CppManual like GetNumAnimations. It pushes a uint index and pops a UTF8String.
    /// </summary>
    [CppManual]
    public static UTF8String CEAnimationController_GetAnimationNameByIndex(NativePtr controller, uint index)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref index);
            stack.Call(CEAnimationController_GetAnimationNameByIndex_Import, __p);
            UTF8String __r;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    /// manual
    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetAnimationControlByIndex_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetAnimationControlByIndex_Import();

    /// <summary>
    /// The return attribute marks the CEAnimationControlSnapshot result as an object-kind return,
    /// and the whole value is popped from the stack.
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.Object)]
    public static CEAnimationControlSnapshot CEAnimationController_GetAnimationControlByIndex(NativePtr controller, uint index)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref index);
            stack.Call(CEAnimationController_GetAnimationControlByIndex_Import, __p);
            CEAnimationControlSnapshot __r;
            // The snapshot is read as one value relative to __p, the same way the scalar results
            // are read.
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_IsPlayStep_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_IsPlayStep_Import();

    /// <summary>
    /// Pushes only the controller and returns the native bool.
    /// </summary>
    public static bool CEAnimationController_IsPlayStep(NativePtr controller)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Call(CEAnimationController_IsPlayStep_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_SetFps_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_SetFps_Import();

    /// <summary>
    /// Pushes a uint fps after the controller, and reads nothing back.
    /// </summary>
    public static void CEAnimationController_SetFps(NativePtr controller, uint fps)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref fps);
            stack.Call(CEAnimationController_SetFps_Import, __p);
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_GetTimeStep_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_GetTimeStep_Import();

    /// <summary>
    /// Pushes only the controller and pops a float.
    /// </summary>
    public static float CEAnimationController_GetTimeStep(NativePtr controller)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Call(CEAnimationController_GetTimeStep_Import, __p);
            float __r = 0f;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_SetCustomHandle_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_SetCustomHandle_Import();

    /// <summary>
    /// Pushes two StringHash values: nameHash first, then handleHash. Both have the same type, so
    /// exchanging them at a call site is not caught by the compiler.
    /// </summary>
    public static bool CEAnimationController_SetCustomHandle(NativePtr controller, StringHash nameHash, StringHash handleHash)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref nameHash);
            stack.Push(ref handleHash);
            stack.Call(CEAnimationController_SetCustomHandle_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_SetPause_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_SetPause_Import();

    /// <summary>
    /// Pushes the pause flag as a bool, and returns nothing.
    /// </summary>
    public static void CEAnimationController_SetPause(NativePtr controller, bool pause)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref pause);
            stack.Call(CEAnimationController_SetPause_Import, __p);
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_IsStopping_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_IsStopping_Import();

    /// <summary>
    /// Takes only the controller and returns the native bool.
    /// </summary>
    public static bool CEAnimationController_IsStopping(NativePtr controller)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Call(CEAnimationController_IsStopping_Import, __p);
            bool __r = false;
            stack.Pop(out __r, __p);
            return __r;
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_AddSilentTimeStep_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_AddSilentTimeStep_Import();

    /// <summary>
    /// Pushes a float timeStep after the controller, and returns nothing.
    /// </summary>
    public static void CEAnimationController_AddSilentTimeStep(NativePtr controller, float timeStep)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Push(ref timeStep);
            stack.Call(CEAnimationController_AddSilentTimeStep_Import, __p);
        }
        finally
        {
            stack.Top = __p;
        }
    }

    [DllImport("BELRAVELImportCEAnimationController", EntryPoint="CEAnimationController_CleanAndResetPose_Import"), WasmImportLinkage]
    extern private static void CEAnimationController_CleanAndResetPose_Import();

    /// <summary>
    /// Pushes only the controller and returns nothing, with the same single-pointer layout as
    /// PlayStep.
    /// </summary>
    public static void CEAnimationController_CleanAndResetPose(NativePtr controller)
    {
        var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance; int __p = stack.Top;
        try
        {
            stack.Push(ref controller);
            stack.Call(CEAnimationController_CleanAndResetPose_Import, __p);
        }
        finally
        {
            // As in every wrapper, Top goes back to the saved mark on every exit path.
            stack.Top = __p;
        }
    }
}
