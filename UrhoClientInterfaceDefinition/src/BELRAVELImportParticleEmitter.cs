/*
 * Exposes an Urho3D particle emitter's members as static C# wrappers over native imports. Each
 * wrapper follows the same frame discipline on the shared UnmanagedMemoryStack singleton. It
 * records the current Top and pushes the emitter handle plus any arguments, in parameter order. It
 * then invokes a parameterless import with that recorded top and, for getters, pops the result
 * against the same top. A finally block always restores Top, so calls leave the stack as they
 * found it. The CppAutoBind include block lists the native headers these bindings refer to.
 */
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using System;
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition;

// 使用延迟导入（间接导入）包装 Urho3D::ParticleEmitter
[Obsolete("Urho3D 原生粒子在 BELRAVEL 引擎中无法正常渲染，请使用 BELRAVELImportCEParticle 替代。")]
[WasmImport(Module = "BELRAVELImportParticleEmitter")]
[CppAutoBind(IncludeCode = """
    #include <Urho3D/Graphics/ParticleEmitter.h>
    #include <Urho3D/Graphics/ParticleEffect.h>
    #include <Urho3D/Scene/Component.h>
    using namespace Urho3D;
    """)]
internal class BELRAVELImportParticleEmitter
{
    #region Native 声明
    /// <summary>
    /// Each import is declared void with no parameters because arguments and results never travel
    /// through the P/Invoke signature. They are exchanged only through the memory stack frame the
    /// wrappers build before calling stack.Call.
    /// </summary>
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_ApplyEffect_Import();
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_GetAutoRemoveMode_Import();
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_GetEffect_Import();
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_GetNumParticles_Import();
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_GetSerializeParticles_Import();
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_IsEmitting_Import();
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_RemoveAllParticles_Import();
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_Reset_Import();
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_ResetEmissionTimer_Import();
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_SetAutoRemoveMode_Import();
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_SetEffect_Import();
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_SetEmitting_Import();
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_SetNumParticles_Import();
    [DllImport("BELRAVELImportParticleEmitter")] [WasmImportLinkage] private static extern void ParticleEmitter_SetSerializeParticles_Import();
    #endregion

    /// <summary>
    /// The CppType attribute records the native pointer type, ParticleEffect*, for the bound value,
    /// while the managed side only sees an opaque NativePtr. A default NativePtr comes back only if
    /// the native side leaves the result slot untouched.
    /// </summary>
    [return: CppType("ParticleEffect*")]
    public static NativePtr ParticleEmitter_GetEffect(NativePtr emitter)
    {
        // Snapshot Top before any push. This value marks the base of this call's frame and is
        // handed to Call and Pop so both address the same arguments.
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            NativePtr retVal = default;
            stack.Push(ref emitter);
            stack.Call(ParticleEmitter_GetEffect_Import, stackTop);
            // The result is read relative to stackTop rather than the current Top. Its type must
            // match what the native side writes, here a pointer-sized handle.
            stack.Pop(out retVal, stackTop);
            return retVal;
        }
        finally
        {
            // Restoring Top in finally discards the pushed arguments even when Call or Pop throws.
            // For example, if Top was 64 on entry, it is 64 again afterwards, so later wrapper
            // calls on the same singleton start from a consistent top.
            stack.Top = stackTop;
        }
    }

    /// <summary>
    /// Push order is part of the contract: the emitter goes first and the effect second. Swapping
    /// them would hand the native side the arguments in the wrong slots.
    /// </summary>
    public static void ParticleEmitter_SetEffect(NativePtr emitter, [CppType("ParticleEffect*")] NativePtr effect)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            stack.Push(ref emitter);
            stack.Push(ref effect);
            stack.Call(ParticleEmitter_SetEffect_Import, stackTop);
        }
        finally
        {
            stack.Top = stackTop;
        }
    }

    /// <summary>
    /// Returns the count as an unsigned 32-bit value, so the managed side cannot see a negative
    /// count.
    /// </summary>
    public static uint ParticleEmitter_GetNumParticles(NativePtr emitter)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            uint retVal = default;
            stack.Push(ref emitter);
            stack.Call(ParticleEmitter_GetNumParticles_Import, stackTop);
            stack.Pop(out retVal, stackTop);
            return retVal;
        }
        finally
        {
            stack.Top = stackTop;
        }
    }

    /// <summary>
    /// The count is pushed as a uint after the emitter, mirroring the getter's return type.
    /// </summary>
    public static void ParticleEmitter_SetNumParticles(NativePtr emitter, uint num)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            stack.Push(ref emitter);
            stack.Push(ref num);
            stack.Call(ParticleEmitter_SetNumParticles_Import, stackTop);
        }
        finally
        {
            stack.Top = stackTop;
        }
    }

    /// <summary>
    /// The bool result is popped by value from the frame. The managed bool layout must agree with
    /// what the native binding writes.
    /// </summary>
    public static bool ParticleEmitter_IsEmitting(NativePtr emitter)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            bool retVal = default;
            stack.Push(ref emitter);
            stack.Call(ParticleEmitter_IsEmitting_Import, stackTop);
            stack.Pop(out retVal, stackTop);
            return retVal;
        }
        finally
        {
            stack.Top = stackTop;
        }
    }

    /// <summary>
    /// The flag is pushed after the emitter handle, in the same two-slot layout as
    /// SetSerializeParticles.
    /// </summary>
    public static void ParticleEmitter_SetEmitting(NativePtr emitter, bool enable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            stack.Push(ref emitter);
            stack.Push(ref enable);
            stack.Call(ParticleEmitter_SetEmitting_Import, stackTop);
        }
        finally
        {
            stack.Top = stackTop;
        }
    }

    /// <summary>
    /// AutoRemoveMode is moved through the stack as an enum value. Its managed underlying type and
    /// member values must line up with the native enumeration for the pop to be meaningful.
    /// </summary>
    public static AutoRemoveMode ParticleEmitter_GetAutoRemoveMode(NativePtr emitter)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            AutoRemoveMode retVal = default;
            stack.Push(ref emitter);
            stack.Call(ParticleEmitter_GetAutoRemoveMode_Import, stackTop);
            stack.Pop(out retVal, stackTop);
            return retVal;
        }
        finally
        {
            stack.Top = stackTop;
        }
    }

    /// <summary>
    /// The mode is pushed as the second slot. Any value of the enum type can be pushed, including
    /// ones not named by its members.
    /// </summary>
    public static void ParticleEmitter_SetAutoRemoveMode(NativePtr emitter, AutoRemoveMode mode)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            stack.Push(ref emitter);
            stack.Push(ref mode);
            stack.Call(ParticleEmitter_SetAutoRemoveMode_Import, stackTop);
        }
        finally
        {
            stack.Top = stackTop;
        }
    }

    /// <summary>
    /// Commands without arguments or results push only the emitter handle. Reset,
    /// ResetEmissionTimer, RemoveAllParticles and ApplyEffect share this one-slot frame shape.
    /// </summary>
    public static void ParticleEmitter_Reset(NativePtr emitter)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            stack.Push(ref emitter);
            stack.Call(ParticleEmitter_Reset_Import, stackTop);
        }
        finally
        {
            stack.Top = stackTop;
        }
    }

    public static void ParticleEmitter_ResetEmissionTimer(NativePtr emitter)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            stack.Push(ref emitter);
            stack.Call(ParticleEmitter_ResetEmissionTimer_Import, stackTop);
        }
        finally
        {
            stack.Top = stackTop;
        }
    }

    public static void ParticleEmitter_RemoveAllParticles(NativePtr emitter)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            stack.Push(ref emitter);
            stack.Call(ParticleEmitter_RemoveAllParticles_Import, stackTop);
        }
        finally
        {
            stack.Top = stackTop;
        }
    }

    public static void ParticleEmitter_ApplyEffect(NativePtr emitter)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            stack.Push(ref emitter);
            stack.Call(ParticleEmitter_ApplyEffect_Import, stackTop);
        }
        finally
        {
            stack.Top = stackTop;
        }
    }

    /// <summary>
    /// Reads the particle serialization flag using the same single-argument getter frame as
    /// IsEmitting.
    /// </summary>
    public static bool ParticleEmitter_GetSerializeParticles(NativePtr emitter)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            bool retVal = default;
            stack.Push(ref emitter);
            stack.Call(ParticleEmitter_GetSerializeParticles_Import, stackTop);
            stack.Pop(out retVal, stackTop);
            return retVal;
        }
        finally
        {
            stack.Top = stackTop;
        }
    }

    /// <summary>
    /// Pairs with the getter above, pushing the flag after the emitter handle.
    /// </summary>
    public static void ParticleEmitter_SetSerializeParticles(NativePtr emitter, bool enable)
    {
        UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
        int stackTop = stack.Top;
        try
        {
            stack.Push(ref emitter);
            stack.Push(ref enable);
            stack.Call(ParticleEmitter_SetSerializeParticles_Import, stackTop);
        }
        finally
        {
            stack.Top = stackTop;
        }
    }
}
