/*
 * Managed wrappers that reach a native particle-effect object through one WebAssembly import per
 * getter, setter or frame operation. Each public method takes the shared UnmanagedMemoryStack
 * singleton and records its Top as the frame base. It then pushes the effect handle first and any
 * value arguments after it, and invokes the parameterless import through Call with that base.
 * Getters then pop one result against the same base. A finally block writes the saved Top back, so
 * each wrapper leaves the stack as it found it even when Call or Pop throws. The class is marked
 * Obsolete and points callers to BELRAVELImportCEParticle.
 */
using CodeGenerator;
using EngineCommon;
using EngineInterface;
using BELRAVEL.Extension;
using System;
using System.Numerics;
using System.Runtime.InteropServices;
namespace UrhoClientInterfaceDefinition;

[CppAutoBind(IncludeCode="""
#include <Urho3D/Graphics/ParticleEffect.h>
#include <Urho3D/Graphics/Material.h>
using namespace Urho3D;
""")]
[Obsolete("Urho3D 原生粒子在 BELRAVEL 引擎中无法正常渲染，请使用 BELRAVELImportCEParticle 替代。")]
internal partial class BELRAVELImportParticleEffect
{
    /// <summary>
    /// Every import in this class has no parameters and no return value. DllImport names the module
    /// after the class, and WasmImportLinkage turns the declaration into a WebAssembly import of
    /// that module. Arguments and results therefore cannot cross as ordinary parameters; they
    /// travel through the unmanaged stack frame that the wrapper builds around the call.
    /// </summary>
    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMaterial_Import();

    /// <summary>
    /// The CppType attribute tags the returned NativePtr as a Material* for the native binding. In
    /// managed code it stays an opaque handle: nothing in this wrapper inspects it, checks it for
    /// zero or releases it.
    /// </summary>
    [return: CppType("Material*")]
    public static NativePtr ParticleEffect_GetMaterial(NativePtr effect)
    {
        // Instance is one stack shared by every wrapper here, which is why each wrapper must put
        // Top back before returning. A wrapper that left its arguments behind would raise the base
        // seen by the next call.
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        // top is the stack top before this call's arguments. Call and Pop both receive it
        // as the base of this frame, and the finally block rewinds to it.
        int top = stack.Top;

        // The body sits in try so that the rewind in finally runs on every exit path: a normal
        // return, or an exception thrown by Push, Call or Pop.
        try
        {
            // Every wrapper in this class pushes the effect handle first, so it sits at the frame
            // base; value arguments, when there are any, follow it.
            stack.Push(effect);

            // Call receives the import method together with the frame base. Because the import's
            // own signature carries nothing, the values pushed above top are the only arguments
            // this wrapper provides.
            stack.Call(ParticleEffect_GetMaterial_Import, top);

            // Pop runs only after Call has returned and uses the same base, so the read happens
            // against the frame that this call built rather than any earlier one.
            stack.Pop(out NativePtr result, top);

            // Returning from inside try copies result into the return value before finally runs,
            // so resetting Top afterwards cannot change what the caller receives.
            return result;
        }
        finally
        {
            // Writing the saved value back discards the pushed handle and anything left above it.
            // For example, if Top was 128 on entry, it is 128 again on exit, however far the frame
            // grew during Call.
            stack.Top = top;
        }
    }

    /// <summary>
    /// Import behind ParticleEffect_SetMaterial. Like the others it declares no parameters, so the
    /// effect and material handles reach it only through the frame.
    /// </summary>
    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMaterial_Import();

    /// <summary>
    /// Takes two handles, with material tagged Material* for the native binding. Neither handle is
    /// checked for zero before pushing, and there is no Pop because nothing is returned.
    /// </summary>
    public static void ParticleEffect_SetMaterial(NativePtr effect, [CppType("Material*")] NativePtr material)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        // Top is read fresh on each call, so the base reflects what the stack holds at that
        // moment, not a value kept from an earlier call.
        int top = stack.Top;

        try
        {
            // Order matters: effect, then material. Pushing them the other way round would put the
            // material handle at the frame base, where every other wrapper puts the effect.
            stack.Push(effect);
            stack.Push(material);

            // No result is popped. The only lasting outcome is whatever the import does, and the
            // finally still rewinds both pushed handles.
            stack.Call(ParticleEffect_SetMaterial_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetNumParticles_Import();

    /// <summary>
    /// The count comes back as a uint, so it cannot be negative. Zero is returned as it is, with no
    /// special handling here.
    /// </summary>
    public static uint ParticleEffect_GetNumParticles(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetNumParticles_Import, top);

            uint result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetNumParticles_Import();

    /// <summary>
    /// num is pushed as a uint after the effect. No upper limit is applied in this wrapper, so a
    /// large value such as 100000 reaches the import unchanged.
    /// </summary>
    public static void ParticleEffect_SetNumParticles(NativePtr effect, uint num)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            // The value sits directly above the effect handle. Getter and setter share the uint
            // type, so a count read through ParticleEffect_GetNumParticles can be passed back here
            // without conversion.
            stack.Push(num);

            stack.Call(ParticleEffect_SetNumParticles_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetUpdateInvisible_Import();

    /// <summary>
    /// Reads a flag with the same one-push, one-pop shape as the other getters. The bool is popped
    /// directly, with no integer conversion in this wrapper.
    /// </summary>
    public static bool ParticleEffect_GetUpdateInvisible(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetUpdateInvisible_Import, top);

            bool result = false;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetUpdateInvisible_Import();

    /// <summary>
    /// Pushes the flag as a C# bool after the effect. How many bytes it takes in the frame is left
    /// to the stack's Push, not decided here.
    /// </summary>
    public static void ParticleEffect_SetUpdateInvisible(NativePtr effect, bool enable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(enable);

            stack.Call(ParticleEffect_SetUpdateInvisible_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_IsRelative_Import();

    /// <summary>
    /// Getter for the relative flag. It uses the same frame shape as
    /// ParticleEffect_GetUpdateInvisible: the handle goes in and one bool is popped out.
    /// </summary>
    public static bool ParticleEffect_IsRelative(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_IsRelative_Import, top);

            bool result = false;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetRelative_Import();

    /// <summary>
    /// enable is pushed second, so passing false still occupies its slot above the handle rather
    /// than being skipped.
    /// </summary>
    public static void ParticleEffect_SetRelative(NativePtr effect, bool enable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(enable);

            stack.Call(ParticleEffect_SetRelative_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_IsScaled_Import();

    /// <summary>
    /// Reads the scaled flag. A failure inside Call propagates to the caller after the finally has
    /// restored Top, and no default false is returned in that case.
    /// </summary>
    public static bool ParticleEffect_IsScaled(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_IsScaled_Import, top);

            bool result = false;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetScaled_Import();

    /// <summary>
    /// Setter for the scaled flag. Each setter is independent, so changing this flag does not touch
    /// the relative or sorted flags from managed code.
    /// </summary>
    public static void ParticleEffect_SetScaled(NativePtr effect, bool enable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(enable);

            stack.Call(ParticleEffect_SetScaled_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_IsSorted_Import();

    /// <summary>
    /// Reads the sorted flag through the same base-relative Pop used by every getter in this class.
    /// </summary>
    public static bool ParticleEffect_IsSorted(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_IsSorted_Import, top);

            bool result = false;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetSorted_Import();

    /// <summary>
    /// Setter for the sorted flag. As in the other bool setters, the value is passed through
    /// without any comparison against the current state, so setting the same value twice makes two
    /// import calls.
    /// </summary>
    public static void ParticleEffect_SetSorted(NativePtr effect, bool enable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(enable);

            stack.Call(ParticleEffect_SetSorted_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_IsFixedScreenSize_Import();

    /// <summary>
    /// Reads the fixed-screen-size flag. This getter and its setter are the last bool pair before
    /// the float, enum and vector accessors.
    /// </summary>
    public static bool ParticleEffect_IsFixedScreenSize(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_IsFixedScreenSize_Import, top);

            bool result = false;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetFixedScreenSize_Import();

    /// <summary>
    /// Pushes enable for the fixed-screen-size flag. This frame has the same two-slot layout as the
    /// other bool setters: handle first, flag second.
    /// </summary>
    public static void ParticleEffect_SetFixedScreenSize(NativePtr effect, bool enable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(enable);

            stack.Call(ParticleEffect_SetFixedScreenSize_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetAnimationLodBias_Import();

    /// <summary>
    /// The float result is popped as a float, so no rounding or unit conversion takes place in this
    /// wrapper.
    /// </summary>
    public static float ParticleEffect_GetAnimationLodBias(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetAnimationLodBias_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetAnimationLodBias_Import();

    /// <summary>
    /// lodBias is forwarded unchanged. Zero, negative, NaN or infinite values are all pushed as
    /// given, because this wrapper does no range checking.
    /// </summary>
    public static void ParticleEffect_SetAnimationLodBias(NativePtr effect, float lodBias)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(lodBias);

            stack.Call(ParticleEffect_SetAnimationLodBias_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetEmitterType_Import();

    /// <summary>
    /// The enum is popped as an EmitterType. C# enums are not range-checked, so a numeric value
    /// outside the named members would be returned as it is.
    /// </summary>
    public static EmitterType ParticleEffect_GetEmitterType(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetEmitterType_Import, top);

            EmitterType result = EmitterType.EMITTER_SPHERE;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetEmitterType_Import();

    /// <summary>
    /// Any EmitterType value, named or not, is pushed unchanged after the effect handle.
    /// </summary>
    public static void ParticleEffect_SetEmitterType(NativePtr effect, EmitterType type)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(type);

            stack.Call(ParticleEffect_SetEmitterType_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetEmitterSize_Import();

    /// <summary>
    /// Vector3 from System.Numerics holds three floats, so one Pop returns X, Y and Z together
    /// rather than needing three separate calls.
    /// </summary>
    public static Vector3 ParticleEffect_GetEmitterSize(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetEmitterSize_Import, top);

            Vector3 result = default;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetEmitterSize_Import();

    /// <summary>
    /// size is pushed as a whole Vector3 value in one Push. Negative or zero components are
    /// forwarded without checking.
    /// </summary>
    public static void ParticleEffect_SetEmitterSize(NativePtr effect, Vector3 size)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(size);

            stack.Call(ParticleEffect_SetEmitterSize_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMinDirection_Import();

    /// <summary>
    /// Reads the lower direction bound as a Vector3. It is an independent call from
    /// ParticleEffect_GetMaxDirection, so reading both takes two full frames.
    /// </summary>
    public static Vector3 ParticleEffect_GetMinDirection(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMinDirection_Import, top);

            Vector3 result = default;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMinDirection_Import();

    /// <summary>
    /// Min and max directions are set by separate calls, and nothing here keeps min at or below max
    /// on any axis. For example, min (1,0,0) with max (0,1,0) is pushed exactly as given.
    /// </summary>
    public static void ParticleEffect_SetMinDirection(NativePtr effect, Vector3 direction)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(direction);

            stack.Call(ParticleEffect_SetMinDirection_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMaxDirection_Import();

    /// <summary>
    /// Reads the upper direction bound. Each frame is rewound before the caller can issue a paired
    /// read of the minimum.
    /// </summary>
    public static Vector3 ParticleEffect_GetMaxDirection(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMaxDirection_Import, top);

            Vector3 result = default;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMaxDirection_Import();

    /// <summary>
    /// Sets the upper direction bound. Because of the separate setters, the two bounds can briefly
    /// disagree between the two calls.
    /// </summary>
    public static void ParticleEffect_SetMaxDirection(NativePtr effect, Vector3 direction)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(direction);

            stack.Call(ParticleEffect_SetMaxDirection_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetConstantForce_Import();

    /// <summary>
    /// Returns the constant force as one Vector3, popped against the same base that held the
    /// handle.
    /// </summary>
    public static Vector3 ParticleEffect_GetConstantForce(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetConstantForce_Import, top);

            Vector3 result = default;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetConstantForce_Import();

    /// <summary>
    /// force is pushed as a single Vector3 value after the handle. A zero vector is forwarded like
    /// any other value.
    /// </summary>
    public static void ParticleEffect_SetConstantForce(NativePtr effect, Vector3 force)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(force);

            stack.Call(ParticleEffect_SetConstantForce_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetDampingForce_Import();

    /// <summary>
    /// Returns the damping value as a plain float. No clamping is applied on the way out.
    /// </summary>
    public static float ParticleEffect_GetDampingForce(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetDampingForce_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetDampingForce_Import();

    /// <summary>
    /// The damping float is pushed as given, so negative values reach the import unchanged.
    /// </summary>
    public static void ParticleEffect_SetDampingForce(NativePtr effect, float force)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(force);

            stack.Call(ParticleEffect_SetDampingForce_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetActiveTime_Import();

    /// <summary>
    /// Reads the active time as a float. A value of zero comes back as zero; nothing here treats it
    /// as a special case.
    /// </summary>
    public static float ParticleEffect_GetActiveTime(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetActiveTime_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetActiveTime_Import();

    /// <summary>
    /// Sets the active time. It is independent of ParticleEffect_SetInactiveTime, so changing one
    /// does not touch the other from this side.
    /// </summary>
    public static void ParticleEffect_SetActiveTime(NativePtr effect, float time)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(time);

            stack.Call(ParticleEffect_SetActiveTime_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetInactiveTime_Import();

    /// <summary>
    /// Reads the inactive time through the standard getter frame: one push, Call, one Pop.
    /// </summary>
    public static float ParticleEffect_GetInactiveTime(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetInactiveTime_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetInactiveTime_Import();

    /// <summary>
    /// Sets the inactive time. Like every float setter here, the value is not validated before it
    /// is pushed.
    /// </summary>
    public static void ParticleEffect_SetInactiveTime(NativePtr effect, float time)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(time);

            stack.Call(ParticleEffect_SetInactiveTime_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMinEmissionRate_Import();

    /// <summary>
    /// Lower emission-rate bound, read as a float.
    /// </summary>
    public static float ParticleEffect_GetMinEmissionRate(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMinEmissionRate_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMinEmissionRate_Import();

    /// <summary>
    /// Lower emission-rate setter. Nothing compares rate against the current maximum, so min 10
    /// with max 5 would be pushed as given.
    /// </summary>
    public static void ParticleEffect_SetMinEmissionRate(NativePtr effect, float rate)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(rate);

            stack.Call(ParticleEffect_SetMinEmissionRate_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMaxEmissionRate_Import();

    /// <summary>
    /// Upper emission-rate bound, read as a float.
    /// </summary>
    public static float ParticleEffect_GetMaxEmissionRate(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMaxEmissionRate_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMaxEmissionRate_Import();

    /// <summary>
    /// Upper emission-rate setter, pushed as a float with the same two-slot frame as the other
    /// float setters.
    /// </summary>
    public static void ParticleEffect_SetMaxEmissionRate(NativePtr effect, float rate)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(rate);

            stack.Call(ParticleEffect_SetMaxEmissionRate_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMinParticleSize_Import();

    /// <summary>
    /// Vector2 holds two floats, so the minimum particle size comes back as X and Y in a single
    /// Pop.
    /// </summary>
    public static Vector2 ParticleEffect_GetMinParticleSize(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMinParticleSize_Import, top);

            Vector2 result = default;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMinParticleSize_Import();

    /// <summary>
    /// Pushes the minimum size as one Vector2 value. Components are not compared with the maximum
    /// size.
    /// </summary>
    public static void ParticleEffect_SetMinParticleSize(NativePtr effect, Vector2 size)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(size);

            stack.Call(ParticleEffect_SetMinParticleSize_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMaxParticleSize_Import();

    /// <summary>
    /// Reads the maximum particle size as a Vector2 with the same base-relative Pop.
    /// </summary>
    public static Vector2 ParticleEffect_GetMaxParticleSize(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMaxParticleSize_Import, top);

            Vector2 result = default;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMaxParticleSize_Import();

    /// <summary>
    /// Pushes the maximum size. For example, a max of (1,1) is forwarded unchanged even if the
    /// minimum was set to (2,2).
    /// </summary>
    public static void ParticleEffect_SetMaxParticleSize(NativePtr effect, Vector2 size)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(size);

            stack.Call(ParticleEffect_SetMaxParticleSize_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMinTimeToLive_Import();

    /// <summary>
    /// Lower time-to-live bound as a float.
    /// </summary>
    public static float ParticleEffect_GetMinTimeToLive(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMinTimeToLive_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMinTimeToLive_Import();

    /// <summary>
    /// Sets the lower time-to-live bound. Negative or zero times pass through without checks.
    /// </summary>
    public static void ParticleEffect_SetMinTimeToLive(NativePtr effect, float time)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(time);

            stack.Call(ParticleEffect_SetMinTimeToLive_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMaxTimeToLive_Import();

    /// <summary>
    /// Upper time-to-live bound as a float.
    /// </summary>
    public static float ParticleEffect_GetMaxTimeToLive(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMaxTimeToLive_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMaxTimeToLive_Import();

    /// <summary>
    /// Sets the upper time-to-live bound independently of the lower bound.
    /// </summary>
    public static void ParticleEffect_SetMaxTimeToLive(NativePtr effect, float time)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(time);

            stack.Call(ParticleEffect_SetMaxTimeToLive_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMinVelocity_Import();

    /// <summary>
    /// Lower velocity bound as a float.
    /// </summary>
    public static float ParticleEffect_GetMinVelocity(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMinVelocity_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMinVelocity_Import();

    /// <summary>
    /// Forwards the lower velocity bound unchanged after the handle.
    /// </summary>
    public static void ParticleEffect_SetMinVelocity(NativePtr effect, float velocity)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(velocity);

            stack.Call(ParticleEffect_SetMinVelocity_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMaxVelocity_Import();

    /// <summary>
    /// Upper velocity bound as a float.
    /// </summary>
    public static float ParticleEffect_GetMaxVelocity(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMaxVelocity_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMaxVelocity_Import();

    /// <summary>
    /// Forwards the upper velocity bound. No ordering against the lower bound is applied here.
    /// </summary>
    public static void ParticleEffect_SetMaxVelocity(NativePtr effect, float velocity)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(velocity);

            stack.Call(ParticleEffect_SetMaxVelocity_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMinRotation_Import();

    /// <summary>
    /// Lower rotation bound as a float. No unit conversion is done in this wrapper.
    /// </summary>
    public static float ParticleEffect_GetMinRotation(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMinRotation_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMinRotation_Import();

    /// <summary>
    /// Pushes the lower rotation bound as given; the wrapper does not wrap or normalise the angle.
    /// </summary>
    public static void ParticleEffect_SetMinRotation(NativePtr effect, float rotation)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(rotation);

            stack.Call(ParticleEffect_SetMinRotation_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMaxRotation_Import();

    /// <summary>
    /// Upper rotation bound as a float.
    /// </summary>
    public static float ParticleEffect_GetMaxRotation(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMaxRotation_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMaxRotation_Import();

    /// <summary>
    /// Pushes the upper rotation bound unchanged.
    /// </summary>
    public static void ParticleEffect_SetMaxRotation(NativePtr effect, float rotation)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(rotation);

            stack.Call(ParticleEffect_SetMaxRotation_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMinRotationSpeed_Import();

    /// <summary>
    /// Lower rotation-speed bound as a float.
    /// </summary>
    public static float ParticleEffect_GetMinRotationSpeed(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMinRotationSpeed_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMinRotationSpeed_Import();

    /// <summary>
    /// Forwards speed unchanged. Negative speeds are not rejected here.
    /// </summary>
    public static void ParticleEffect_SetMinRotationSpeed(NativePtr effect, float speed)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(speed);

            stack.Call(ParticleEffect_SetMinRotationSpeed_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetMaxRotationSpeed_Import();

    /// <summary>
    /// Upper rotation-speed bound as a float.
    /// </summary>
    public static float ParticleEffect_GetMaxRotationSpeed(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetMaxRotationSpeed_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetMaxRotationSpeed_Import();

    /// <summary>
    /// Upper rotation-speed setter with the same two-slot frame as the other float setters.
    /// </summary>
    public static void ParticleEffect_SetMaxRotationSpeed(NativePtr effect, float speed)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(speed);

            stack.Call(ParticleEffect_SetMaxRotationSpeed_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetSizeAdd_Import();

    /// <summary>
    /// Reads the size-add value as a float.
    /// </summary>
    public static float ParticleEffect_GetSizeAdd(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetSizeAdd_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetSizeAdd_Import();

    /// <summary>
    /// Pushes sizeAdd as given. Like every setter here, the only work besides Push and Call is the
    /// Top rewind.
    /// </summary>
    public static void ParticleEffect_SetSizeAdd(NativePtr effect, float sizeAdd)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(sizeAdd);

            stack.Call(ParticleEffect_SetSizeAdd_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetSizeMul_Import();

    /// <summary>
    /// Reads the size-multiplier value as a float.
    /// </summary>
    public static float ParticleEffect_GetSizeMul(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetSizeMul_Import, top);

            float result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetSizeMul_Import();

    /// <summary>
    /// Pushes sizeMul unchanged. Zero and negative multipliers are not filtered here.
    /// </summary>
    public static void ParticleEffect_SetSizeMul(NativePtr effect, float sizeMul)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(sizeMul);

            stack.Call(ParticleEffect_SetSizeMul_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetFaceCameraMode_Import();

    /// <summary>
    /// The popped value is returned as a FaceCameraMode without a range check, as with EmitterType.
    /// </summary>
    public static FaceCameraMode ParticleEffect_GetFaceCameraMode(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetFaceCameraMode_Import, top);

            FaceCameraMode result = FaceCameraMode.FC_NONE;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetFaceCameraMode_Import();

    /// <summary>
    /// mode is pushed as its enum value after the handle; unnamed numeric values are forwarded too.
    /// </summary>
    public static void ParticleEffect_SetFaceCameraMode(NativePtr effect, FaceCameraMode mode)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(mode);

            stack.Call(ParticleEffect_SetFaceCameraMode_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetNumColorFrames_Import();

    /// <summary>
    /// Number of colour frames as a uint.
    /// </summary>
    public static uint ParticleEffect_GetNumColorFrames(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetNumColorFrames_Import, top);

            uint result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetNumColorFrames_Import();

    /// <summary>
    /// number is forwarded as a uint. This wrapper does not add or remove frames itself; it only
    /// passes the count to the import.
    /// </summary>
    public static void ParticleEffect_SetNumColorFrames(NativePtr effect, uint number)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(number);

            stack.Call(ParticleEffect_SetNumColorFrames_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_AddColorTime_Import();

    /// <summary>
    /// One of only two wrappers here that push three values; the other is
    /// ParticleEffect_AddTextureTime. The frame is effect, then color, then time.
    /// </summary>
    public static void ParticleEffect_AddColorTime(NativePtr effect, Color color, float time)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            // color is pushed whole as a Color value, and time follows it, so the time value lands
            // after however many bytes the Color push takes.
            stack.Push(color);
            stack.Push(time);

            stack.Call(ParticleEffect_AddColorTime_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_RemoveColorFrame_Import();

    /// <summary>
    /// index is a uint, so it cannot be negative. It is not checked against
    /// ParticleEffect_GetNumColorFrames before the push.
    /// </summary>
    public static void ParticleEffect_RemoveColorFrame(NativePtr effect, uint index)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(index);

            stack.Call(ParticleEffect_RemoveColorFrame_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SortColorFrames_Import();

    /// <summary>
    /// Only the handle is pushed, giving this wrapper the smallest frame of any method here, the
    /// same as the getters before their Pop.
    /// </summary>
    public static void ParticleEffect_SortColorFrames(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_SortColorFrames_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_GetNumTextureFrames_Import();

    /// <summary>
    /// Number of texture frames as a uint, read the same way as the colour-frame count.
    /// </summary>
    public static uint ParticleEffect_GetNumTextureFrames(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_GetNumTextureFrames_Import, top);

            uint result = 0;
            stack.Pop(out result, top);

            return result;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SetNumTextureFrames_Import();

    /// <summary>
    /// Forwards the texture-frame count as a uint, with no bound applied here.
    /// </summary>
    public static void ParticleEffect_SetNumTextureFrames(NativePtr effect, uint number)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(number);

            stack.Call(ParticleEffect_SetNumTextureFrames_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_AddTextureTime_Import();

    /// <summary>
    /// Mirrors ParticleEffect_AddColorTime with a Rect in place of the Color. The frame is effect,
    /// uv, time, in that order.
    /// </summary>
    public static void ParticleEffect_AddTextureTime(NativePtr effect, Rect uv, float time)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            // uv is pushed as one Rect value, and time follows it. Swapping these two pushes would
            // change the layout of the frame.
            stack.Push(uv);
            stack.Push(time);

            stack.Call(ParticleEffect_AddTextureTime_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_RemoveTextureFrame_Import();

    /// <summary>
    /// index is forwarded as a uint without a bound check against
    /// ParticleEffect_GetNumTextureFrames.
    /// </summary>
    public static void ParticleEffect_RemoveTextureFrame(NativePtr effect, uint index)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);
            stack.Push(index);

            stack.Call(ParticleEffect_RemoveTextureFrame_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport(nameof(BELRAVELImportParticleEffect))]
    [WasmImportLinkage]
    static extern void ParticleEffect_SortTextureFrames_Import();

    /// <summary>
    /// Like ParticleEffect_SortColorFrames, this pushes only the handle and pops nothing. The
    /// finally then returns Top to its saved value.
    /// </summary>
    public static void ParticleEffect_SortTextureFrames(NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;

        try
        {
            stack.Push(effect);

            stack.Call(ParticleEffect_SortTextureFrames_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }
}
