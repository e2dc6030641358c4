/*
 * Exposes native particle calls to managed code in three groups: calls on a CEParticleSystem
 * pointer, calls keyed by a UInt64 node handle, and calls on one emitter pointer.
 * CEParticleSystem_Load is the only method here that yields a system pointer, and every later
 * CEParticleSystem_ method takes that pointer as its first argument. CEParticle_GetEmitter yields
 * the NativePtr that the CEParticleEmitter_ methods accept. All wrappers share
 * UnmanagedMemoryStack.Instance and put its Top back where they found it, so calls can follow one
 * another without the stack growing. The extern declarations have no parameters, so each C#
 * wrapper is the only place where argument types and order are fixed.
 */
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using System;
using System.Drawing;
using System.Numerics;
using System.Runtime.InteropServices;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace UrhoClientInterfaceDefinition;

/// <summary>
/// Binds the particle calls to the native module named BELRAVELImportCEParticle. Every wrapper follows
/// the same frame discipline. It saves the stack top, pushes the arguments in declaration order,
/// calls the parameterless import with that start, pops any result, then restores the top.
/// Arguments carry no names, so the native side reads them by position. The push order and the
/// pushed types therefore make up the binary contract.
/// </summary>
[WasmImport("BELRAVELImportCEParticle")]
[CppAutoBind(IncludeCode =
"""
#include "Engine/CEParticle/CEParticleSystem.h"
#include "Engine/CEParticle/Emitter/CEParticleEmitterBase.h"
#include <Urho3D/Scene/Node.h>
#include <Urho3D/Scene/Component.h>
using namespace Urho3D;
"""
)]
internal class BELRAVELImportCEParticle
{
    /// <summary>
    /// Each _Import extern has no parameters and no return value because arguments and results
    /// travel through UnmanagedMemoryStack, not the call signature. nameof keeps the imported
    /// module name equal to the class name if the class is renamed.
    /// </summary>
    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_Load_Import();
    /// <summary>
    /// CppType and CppManual come from the CodeGenerator namespace. Here CppType records
    /// CEParticleSystem* as the C++ type behind the returned NativePtr.
    /// </summary>
    [CppManual][return: CppType("CEParticleSystem*")]
    public static NativePtr CEParticleSystem_Load(UTF8String path)
    {
        // The stack is one shared instance, so every wrapper in this class pushes onto and rewinds
        // the same Top.
        var mem = UnmanagedMemoryStack.Instance;
        // org is the frame start. Call and Pop both receive it, and the finally block rewinds Top
        // to it. For example, if Top is 256 on entry, it is 256 again on exit, whether the call
        // returns or throws.
        var org = mem.Top;
        try
        {
            // The path goes through the Push overload that takes a UTF8String by value. The struct
            // arguments in the other wrappers use the by-ref overload instead.
            mem.Push(path);
            // Call gets org, the same frame start later handed to Pop, so pushing, calling and
            // popping all address this one frame.
            mem.Call(CEParticleSystem_Load_Import, org);
            // The result is read as a NativePtr only after Call returns. No check is made here on
            // its value, so a caller gets back whatever pointer the native side produced.
            mem.Pop<NativePtr>(out var v, org);
            return v;
        }
        finally
        {
            // Rewinding inside finally keeps the shared stack balanced even if Push, Call or Pop
            // throws. Without it, a failed call would leave Top raised and every later frame would
            // start higher.
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_AddToNode_Import();
    /// <summary>
    /// Pushes three values in this order: the system pointer, the 64-bit node handle, then
    /// shaderPrewarm. Nothing is returned, so Call is not followed by a Pop.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_AddToNode([CppType("CEParticleSystem*")] NativePtr system, UInt64 nodeHandle, bool shaderPrewarm)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            // Parameters are passed by value into the method, so each ref points at this method's
            // own copy. The caller's variables are never exposed to the stack.
            mem.Push(ref system);
            mem.Push(ref nodeHandle);
            mem.Push(ref shaderPrewarm);
            mem.Call(CEParticleSystem_AddToNode_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_AddToNodeWithSeed_Import();
    /// <summary>
    /// The frame has the same first three values in the same order as CEParticleSystem_AddToNode,
    /// with randomSeed appended as the fourth.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_AddToNodeWithSeed([CppType("CEParticleSystem*")] NativePtr system, UInt64 nodeHandle, bool shaderPrewarm, uint randomSeed)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref nodeHandle);
            mem.Push(ref shaderPrewarm);
            // The seed is a uint pushed after the bool. Moving it ahead of shaderPrewarm would
            // change the position it is read from.
            mem.Push(ref randomSeed);
            mem.Call(CEParticleSystem_AddToNodeWithSeed_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_AddEmitter_Import();
    /// <summary>
    /// emitterType is a plain int, and no range check is made here. The int popped after Call is
    /// returned unchanged. The per-emitter setters below name an emitter by an int emitterIndex.
    /// </summary>
    [CppManual]
    public static int CEParticleSystem_AddEmitter([CppType("CEParticleSystem*")] NativePtr system, int emitterType)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterType);
            mem.Call(CEParticleSystem_AddEmitter_Import, org);
            // The result is read while the frame is still in place. The finally rewind runs only
            // after the return value has been taken.
            mem.Pop<int>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_Apply_Import();
    /// <summary>
    /// Takes only the system pointer and returns nothing, so this frame holds a single value.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_Apply([CppType("CEParticleSystem*")] NativePtr system)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Call(CEParticleSystem_Apply_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetEmitterTiming_Import();
    /// <summary>
    /// Seven values go onto the stack: system, emitterIndex, duration, loops, delay, localSpace,
    /// prewarm. The int loops sits between the floats duration and delay, so swapping parameter
    /// positions here would make a float's bits be read as an int or the reverse.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetEmitterTiming(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        float duration,
        int loops,
        float delay,
        bool localSpace,
        bool prewarm)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref duration);
            mem.Push(ref loops);
            mem.Push(ref delay);
            mem.Push(ref localSpace);
            mem.Push(ref prewarm);
            mem.Call(CEParticleSystem_SetEmitterTiming_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetEmitterBlendMode_Import();
    /// <summary>
    /// blendMode is pushed as a BlendMode value as it stands, not converted to int first.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetEmitterBlendMode(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        BlendMode blendMode)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref blendMode);
            mem.Call(CEParticleSystem_SetEmitterBlendMode_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetEmitterMaterialFlags_Import();
    /// <summary>
    /// Four bools follow the index, and the float noiseIntensity comes last. For example,
    /// useMask=true, useNoise=false, useDissolve=false, vertexColor=true, noiseIntensity=0.5 pushes
    /// those five values in exactly that sequence after system and emitterIndex.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetEmitterMaterialFlags(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        bool useMask,
        bool useNoise,
        bool useDissolve,
        bool vertexColor,
        float noiseIntensity)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref useMask);
            mem.Push(ref useNoise);
            mem.Push(ref useDissolve);
            mem.Push(ref vertexColor);
            mem.Push(ref noiseIntensity);
            mem.Call(CEParticleSystem_SetEmitterMaterialFlags_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetEmitterTexture_Import();
    /// <summary>
    /// unit is a uint in C# but is tagged TextureUnit for the C++ binding. The texture path is
    /// pushed by value after it, and the native outcome comes back as a bool.
    /// </summary>
    [CppManual]
    public static bool CEParticleSystem_SetEmitterTexture(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        [CppType("TextureUnit")] uint unit,
        UTF8String texturePath)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref unit);
            mem.Push(texturePath);
            mem.Call(CEParticleSystem_SetEmitterTexture_Import, org);
            // The bool result is popped relative to org before the frame is discarded in finally.
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetEmitterMaterial_Import();
    /// <summary>
    /// Takes a material that already exists, as a NativePtr tagged Material*.
    /// CEParticleSystem_SetEmitterMaterialPath takes a path string instead. Both return the bool
    /// popped after Call.
    /// </summary>
    [CppManual]
    public static bool CEParticleSystem_SetEmitterMaterial(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        [CppType("Material*")] NativePtr material)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref material);
            mem.Call(CEParticleSystem_SetEmitterMaterial_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetEmitterMaterialPath_Import();
    /// <summary>
    /// Same three-slot frame as the material-pointer variant, except the third slot holds a
    /// UTF8String pushed by value rather than a pointer pushed by ref.
    /// </summary>
    [CppManual]
    public static bool CEParticleSystem_SetEmitterMaterialPath(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        UTF8String materialPath)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(materialPath);
            mem.Call(CEParticleSystem_SetEmitterMaterialPath_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetEmitterTechnique_Import();
    /// <summary>
    /// The technique arrives as a NativePtr tagged Technique*. The bool popped afterwards is passed
    /// straight back to the caller.
    /// </summary>
    [CppManual]
    public static bool CEParticleSystem_SetEmitterTechnique(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        [CppType("Technique*")] NativePtr technique)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref technique);
            mem.Call(CEParticleSystem_SetEmitterTechnique_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetEmitterTechniquePath_Import();
    /// <summary>
    /// Path-based counterpart of CEParticleSystem_SetEmitterTechnique. The string is pushed by
    /// value in the third slot, and a bool is popped.
    /// </summary>
    [CppManual]
    public static bool CEParticleSystem_SetEmitterTechniquePath(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        UTF8String techniquePath)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(techniquePath);
            mem.Call(CEParticleSystem_SetEmitterTechniquePath_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetSpawnRate_Import();
    /// <summary>
    /// rate is a single float after the index. Nothing is returned, so the caller gets no signal of
    /// whether the emitter index was accepted.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetSpawnRate(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        float rate)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref rate);
            mem.Call(CEParticleSystem_SetSpawnRate_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_ClearSpawnBursts_Import();
    /// <summary>
    /// Only the system pointer and the emitter index are pushed, and no result is read back.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_ClearSpawnBursts(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Call(CEParticleSystem_ClearSpawnBursts_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_AddSpawnBurst_Import();
    /// <summary>
    /// time is a float and count an int, pushed as one pair per call. Adding several bursts takes
    /// one call to this wrapper per burst.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_AddSpawnBurst(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        float time,
        int count)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref time);
            mem.Push(ref count);
            mem.Call(CEParticleSystem_AddSpawnBurst_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetSpawnPerUnit_Import();
    /// <summary>
    /// Both distances are named in centimeters and are pushed as floats with no unit conversion.
    /// ignoreAxisMask is an int between them in the frame, and a bool is popped at the end.
    /// </summary>
    [CppManual]
    public static bool CEParticleSystem_SetSpawnPerUnit(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        float distancePerParticleCentimeters,
        int ignoreAxisMask,
        float teleportThresholdCentimeters)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref distancePerParticleCentimeters);
            mem.Push(ref ignoreAxisMask);
            mem.Push(ref teleportThresholdCentimeters);
            mem.Call(CEParticleSystem_SetSpawnPerUnit_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetLifetimeUniform_Import();
    /// <summary>
    /// min is pushed before max. With min=0.5 and max=2.0, the frame after the index holds 0.5 then
    /// 2.0. Arguments given in the wrong order reach the native side swapped, because no comparison
    /// is made here.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetLifetimeUniform(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        float min,
        float max)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref min);
            mem.Push(ref max);
            mem.Call(CEParticleSystem_SetLifetimeUniform_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetSizeUniform_Import();
    /// <summary>
    /// A System.Numerics Vector3 holds three floats, so min and max each take a three-float value
    /// in the frame. The singleRandom bool follows them.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetSizeUniform(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 min,
        Vector3 max,
        bool singleRandom)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref min);
            mem.Push(ref max);
            mem.Push(ref singleRandom);
            mem.Call(CEParticleSystem_SetSizeUniform_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetSizeOverLife_Import();
    /// <summary>
    /// startScale then endScale, each a Vector3, follow system and emitterIndex. There is no return
    /// value.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetSizeOverLife(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 startScale,
        Vector3 endScale)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref startScale);
            mem.Push(ref endScale);
            mem.Call(CEParticleSystem_SetSizeOverLife_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetVelocityUniform_Import();
    /// <summary>
    /// Two Vector3 bounds are followed by two bools in the order inWorldSpace, applyOwnerScale.
    /// Both bools share a type, so swapping them at a call site still compiles.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetVelocityUniform(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 min,
        Vector3 max,
        bool inWorldSpace,
        bool applyOwnerScale)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref min);
            mem.Push(ref max);
            mem.Push(ref inWorldSpace);
            mem.Push(ref applyOwnerScale);
            mem.Call(CEParticleSystem_SetVelocityUniform_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetVelocityOverLife_Import();
    /// <summary>
    /// Three bools follow the two vectors in the order absolute, inWorldSpace, applyOwnerScale. A
    /// transposed pair at the call site compiles without complaint and silently changes which flag
    /// the native side sees.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetVelocityOverLife(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 start,
        Vector3 end,
        bool absolute,
        bool inWorldSpace,
        bool applyOwnerScale)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref start);
            mem.Push(ref end);
            mem.Push(ref absolute);
            mem.Push(ref inWorldSpace);
            mem.Push(ref applyOwnerScale);
            mem.Call(CEParticleSystem_SetVelocityOverLife_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetVelocityOrbit_Import();
    /// <summary>
    /// radiansPerSecond is a vector of rates and center is a position, but both are Vector3. The
    /// compiler cannot catch them being passed in the wrong order. radialSpeed is the trailing
    /// float.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetVelocityOrbit(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 radiansPerSecond,
        Vector3 center,
        float radialSpeed)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref radiansPerSecond);
            mem.Push(ref center);
            mem.Push(ref radialSpeed);
            mem.Call(CEParticleSystem_SetVelocityOrbit_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetAccelerationUniform_Import();
    /// <summary>
    /// Frame layout matches CEParticleSystem_SetVelocityUniform: two Vector3 bounds, then two
    /// bools, here named alwaysInWorldSpace and applyOwnerScale.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetAccelerationUniform(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 min,
        Vector3 max,
        bool alwaysInWorldSpace,
        bool applyOwnerScale)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref min);
            mem.Push(ref max);
            mem.Push(ref alwaysInWorldSpace);
            mem.Push(ref applyOwnerScale);
            mem.Call(CEParticleSystem_SetAccelerationUniform_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetLocationUniform_Import();
    /// <summary>
    /// The shortest of the location setters: only a min and a max Vector3 follow the index.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetLocationUniform(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 min,
        Vector3 max)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref min);
            mem.Push(ref max);
            mem.Call(CEParticleSystem_SetLocationUniform_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetLocationSphere_Import();
    /// <summary>
    /// Seven values: system, index, center, radius, surfaceOnly, emitVelocity, velocityScale. The
    /// two floats radius and velocityScale are separated by the two bools.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetLocationSphere(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 center,
        float radius,
        bool surfaceOnly,
        bool emitVelocity,
        float velocityScale)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref center);
            mem.Push(ref radius);
            mem.Push(ref surfaceOnly);
            mem.Push(ref emitVelocity);
            mem.Push(ref velocityScale);
            mem.Call(CEParticleSystem_SetLocationSphere_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetLocationCylinder_Import();
    /// <summary>
    /// Ten values are pushed. heightAxis is a plain int with no range check here. The three bools
    /// surfaceOnly, radialVelocity and emitVelocity sit between it and the final float
    /// velocityScale.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetLocationCylinder(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 center,
        float radius,
        float height,
        int heightAxis,
        bool surfaceOnly,
        bool radialVelocity,
        bool emitVelocity,
        float velocityScale)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref center);
            mem.Push(ref radius);
            mem.Push(ref height);
            mem.Push(ref heightAxis);
            mem.Push(ref surfaceOnly);
            mem.Push(ref radialVelocity);
            mem.Push(ref emitVelocity);
            mem.Push(ref velocityScale);
            mem.Call(CEParticleSystem_SetLocationCylinder_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetLocationCone_Import();
    /// <summary>
    /// Eleven values are pushed, the longest frame in this class. Four floats, bottomRadius,
    /// topRadius, height and thickness, come in a row after center, and the two angles are in
    /// degrees and unconverted.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetLocationCone(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 center,
        float bottomRadius,
        float topRadius,
        float height,
        float thickness,
        bool emitFromBottom,
        int directionType,
        float startAngleDegrees,
        float endAngleDegrees)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref center);
            mem.Push(ref bottomRadius);
            mem.Push(ref topRadius);
            mem.Push(ref height);
            mem.Push(ref thickness);
            mem.Push(ref emitFromBottom);
            mem.Push(ref directionType);
            mem.Push(ref startAngleDegrees);
            mem.Push(ref endAngleDegrees);
            mem.Call(CEParticleSystem_SetLocationCone_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetLocationMesh_Import();
    /// <summary>
    /// Ten values are pushed. The model path is pushed by value in the third slot, among by-ref
    /// pushes, and position, scale and rotation are three consecutive Vector3s that the compiler
    /// cannot tell apart. A bool is popped at the end.
    /// </summary>
    [CppManual]
    public static bool CEParticleSystem_SetLocationMesh(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        UTF8String modelPath,
        bool emitFromTriangles,
        float normalOffset,
        Vector3 position,
        Vector3 scale,
        Vector3 rotation,
        bool emitVelocity,
        float velocityScale)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(modelPath);
            mem.Push(ref emitFromTriangles);
            mem.Push(ref normalOffset);
            mem.Push(ref position);
            mem.Push(ref scale);
            mem.Push(ref rotation);
            mem.Push(ref emitVelocity);
            mem.Push(ref velocityScale);
            mem.Call(CEParticleSystem_SetLocationMesh_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetColorOverLife_Import();
    /// <summary>
    /// start and end are Color values pushed by ref, start first, with no return value.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetColorOverLife(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Color start,
        Color end)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref start);
            mem.Push(ref end);
            mem.Call(CEParticleSystem_SetColorOverLife_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetSubUV_Import();
    /// <summary>
    /// Seven ints follow the system pointer: emitterIndex, columns, rows, interpolationMethod,
    /// startFrame, endFrame, randomImageChanges. For a sheet 4 wide and 2 high, columns=4 is pushed
    /// before rows=2.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetSubUV(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        int columns,
        int rows,
        int interpolationMethod,
        int startFrame,
        int endFrame,
        int randomImageChanges)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref columns);
            mem.Push(ref rows);
            mem.Push(ref interpolationMethod);
            mem.Push(ref startFrame);
            mem.Push(ref endFrame);
            mem.Push(ref randomImageChanges);
            mem.Call(CEParticleSystem_SetSubUV_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetRotationUniform_Import();
    /// <summary>
    /// Degrees are passed as given, with minDegrees pushed before maxDegrees.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetRotationUniform(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        float minDegrees,
        float maxDegrees)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref minDegrees);
            mem.Push(ref maxDegrees);
            mem.Call(CEParticleSystem_SetRotationUniform_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetRotationRateUniform_Import();
    /// <summary>
    /// Per-second rates in degrees, minimum first. No conversion or validation happens before Call.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetRotationRateUniform(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        float minDegreesPerSecond,
        float maxDegreesPerSecond)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref minDegreesPerSecond);
            mem.Push(ref maxDegreesPerSecond);
            mem.Call(CEParticleSystem_SetRotationRateUniform_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetRotationRateOverLife_Import();
    /// <summary>
    /// Start rate then end rate, both in degrees per second, follow the index. There is no return
    /// value.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetRotationRateOverLife(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        float startDegreesPerSecond,
        float endDegreesPerSecond)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref startDegreesPerSecond);
            mem.Push(ref endDegreesPerSecond);
            mem.Call(CEParticleSystem_SetRotationRateOverLife_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetEmitterFacing_Import();
    /// <summary>
    /// screenAlignment and axisLock are plain ints with no range checks here, and the stretched
    /// bool comes last.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetEmitterFacing(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        int screenAlignment,
        int axisLock,
        bool stretched)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref screenAlignment);
            mem.Push(ref axisLock);
            mem.Push(ref stretched);
            mem.Call(CEParticleSystem_SetEmitterFacing_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetEmitterMaterialAdvanced_Import();
    /// <summary>
    /// The float softFadeHeight sits between the bools useSoftParticle and transparentDepthWrite.
    /// Its position in the frame is therefore fixed by its neighbours.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetEmitterMaterialAdvanced(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        bool useSoftParticle,
        float softFadeHeight,
        bool transparentDepthWrite,
        bool useFresnel,
        bool useEnvironmentLight)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref useSoftParticle);
            mem.Push(ref softFadeHeight);
            mem.Push(ref transparentDepthWrite);
            mem.Push(ref useFresnel);
            mem.Push(ref useEnvironmentLight);
            mem.Call(CEParticleSystem_SetEmitterMaterialAdvanced_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetEmitterTextureRotation_Import();
    /// <summary>
    /// A single Vector3 named in radians, while the other rotation setters in this class are named
    /// in degrees. No conversion happens here in either case.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetEmitterTextureRotation(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 radians)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref radians);
            mem.Call(CEParticleSystem_SetEmitterTextureRotation_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetMeshModel_Import();
    /// <summary>
    /// The model path goes in the third slot by value, and a bool is popped once Call returns.
    /// </summary>
    [CppManual]
    public static bool CEParticleSystem_SetMeshModel(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        UTF8String modelPath)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(modelPath);
            mem.Call(CEParticleSystem_SetMeshModel_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetMeshOptions_Import();
    /// <summary>
    /// Four bools follow the index in the order cameraFacing, castShadow, forceInstance,
    /// lodDisabled. Because they share a type, only their order in this method distinguishes them.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetMeshOptions(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        bool cameraFacing,
        bool castShadow,
        bool forceInstance,
        bool lodDisabled)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref cameraFacing);
            mem.Push(ref castShadow);
            mem.Push(ref forceInstance);
            mem.Push(ref lodDisabled);
            mem.Call(CEParticleSystem_SetMeshOptions_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetMeshRotationUniform_Import();
    /// <summary>
    /// Two Vector3 bounds named in degrees per axis, pushed minimum first.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetMeshRotationUniform(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 minDegrees,
        Vector3 maxDegrees)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref minDegrees);
            mem.Push(ref maxDegrees);
            mem.Call(CEParticleSystem_SetMeshRotationUniform_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetMeshRotationRateUniform_Import();
    /// <summary>
    /// Per-axis rotation rates in degrees per second. minDegreesPerSecond precedes
    /// maxDegreesPerSecond.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetMeshRotationRateUniform(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 minDegreesPerSecond,
        Vector3 maxDegreesPerSecond)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref minDegreesPerSecond);
            mem.Push(ref maxDegreesPerSecond);
            mem.Call(CEParticleSystem_SetMeshRotationRateUniform_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetBeamPoints_Import();
    /// <summary>
    /// source then target, both Vector3, follow the index. This is a per-emitter setting on the
    /// system, distinct from CEParticleEmitter_SetSourcePoint and CEParticleEmitter_SetEndPoint,
    /// which take an emitter pointer.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetBeamPoints(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        Vector3 source,
        Vector3 target)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref source);
            mem.Push(ref target);
            mem.Call(CEParticleSystem_SetBeamPoints_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetBeamOptions_Import();
    /// <summary>
    /// Two ints, maxBeamCount and interpolationPoints, are separated by the float speed, and the
    /// alwaysOn bool closes the frame.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetBeamOptions(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        int maxBeamCount,
        float speed,
        int interpolationPoints,
        bool alwaysOn)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref maxBeamCount);
            mem.Push(ref speed);
            mem.Push(ref interpolationPoints);
            mem.Push(ref alwaysOn);
            mem.Call(CEParticleSystem_SetBeamOptions_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetBeamTiling_Import();
    /// <summary>
    /// textureTile is an int and textureTileDistance a float, pushed in that order.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetBeamTiling(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        int textureTile,
        float textureTileDistance)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref textureTile);
            mem.Push(ref textureTileDistance);
            mem.Call(CEParticleSystem_SetBeamTiling_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetBeamTaper_Import();
    /// <summary>
    /// taperMethod is a plain int followed by two floats, taperFactor then taperScale.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetBeamTaper(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        int taperMethod,
        float taperFactor,
        float taperScale)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref taperMethod);
            mem.Push(ref taperFactor);
            mem.Push(ref taperScale);
            mem.Call(CEParticleSystem_SetBeamTaper_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetBeamNoise_Import();
    /// <summary>
    /// Eight values: system, index, enabled, frequency, range, speed, smooth, tessellation. range
    /// and speed are both Vector3 and sit next to each other.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetBeamNoise(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        bool enabled,
        int frequency,
        Vector3 range,
        Vector3 speed,
        bool smooth,
        int tessellation)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref enabled);
            mem.Push(ref frequency);
            mem.Push(ref range);
            mem.Push(ref speed);
            mem.Push(ref smooth);
            mem.Push(ref tessellation);
            mem.Call(CEParticleSystem_SetBeamNoise_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetRibbonOptions_Import();
    /// <summary>
    /// maxTrailCount and maxParticleInTrailCount are adjacent ints, followed by a float and two
    /// bools.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetRibbonOptions(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        int maxTrailCount,
        int maxParticleInTrailCount,
        float tilingDistance,
        bool tangentRecalculationEveryFrame,
        bool spawnInitialParticle)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref maxTrailCount);
            mem.Push(ref maxParticleInTrailCount);
            mem.Push(ref tilingDistance);
            mem.Push(ref tangentRecalculationEveryFrame);
            mem.Push(ref spawnInitialParticle);
            mem.Call(CEParticleSystem_SetRibbonOptions_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetRibbonBehavior_Import();
    /// <summary>
    /// Three bools after the index, with no other values and no result.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetRibbonBehavior(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        bool deadTrailsOnDeactivate,
        bool deadTrailsOnSourceLoss,
        bool clipSourceSegment)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref deadTrailsOnDeactivate);
            mem.Push(ref deadTrailsOnSourceLoss);
            mem.Push(ref clipSourceSegment);
            mem.Call(CEParticleSystem_SetRibbonBehavior_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetRibbonRender_Import();
    /// <summary>
    /// renderAxis and sheetsPerTrail are ints, and the float tangentSpawningScalar comes last.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetRibbonRender(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        int renderAxis,
        int sheetsPerTrail,
        float tangentSpawningScalar)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref renderAxis);
            mem.Push(ref sheetsPerTrail);
            mem.Push(ref tangentSpawningScalar);
            mem.Call(CEParticleSystem_SetRibbonRender_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetRibbonTessellation_Import();
    /// <summary>
    /// An int, two floats and three bools, in that order after the index. Eight values are pushed
    /// in total.
    /// </summary>
    [CppManual]
    public static void CEParticleSystem_SetRibbonTessellation(
        [CppType("CEParticleSystem*")] NativePtr system,
        int emitterIndex,
        int maxTessellationBetweenParticles,
        float distanceTessellationStepSize,
        float tangentTessellationScalar,
        bool previousTangentRecalculation,
        bool tangentRecalculationEveryFrame,
        bool scaleTangentDiffInterpolation)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref emitterIndex);
            mem.Push(ref maxTessellationBetweenParticles);
            mem.Push(ref distanceTessellationStepSize);
            mem.Push(ref tangentTessellationScalar);
            mem.Push(ref previousTangentRecalculation);
            mem.Push(ref tangentRecalculationEveryFrame);
            mem.Push(ref scaleTangentDiffInterpolation);
            mem.Call(CEParticleSystem_SetRibbonTessellation_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_ExportEffect_Import();
    /// <summary>
    /// directory is pushed by value between the by-ref system pointer and the overwrite bool. The
    /// result is a string rather than a number.
    /// </summary>
    [CppManual]
    public static UTF8String CEParticleSystem_ExportEffect(
        [CppType("CEParticleSystem*")] NativePtr system,
        UTF8String directory,
        bool overwrite)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(directory);
            mem.Push(ref overwrite);
            mem.Call(CEParticleSystem_ExportEffect_Import, org);
            // This uses the Pop overload with an out UTF8String instead of the Pop<T> form the
            // numeric results use. It still reads relative to org before the rewind.
            mem.Pop(out UTF8String result, org);
            return result;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_GetEffectNum_Import();
    /// <summary>
    /// Carries no CppManual attribute, and its pointer parameter has no CppType tag, unlike the
    /// system methods above. The push, call, pop and rewind steps are the same.
    /// </summary>
    public static uint CEParticleSystem_GetEffectNum(NativePtr system)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Call(CEParticleSystem_GetEffectNum_Import, org);
            mem.Pop<uint>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_GetSpawnRateFactor_Import();
    /// <summary>
    /// The float popped here is the counterpart of the value set through
    /// CEParticleSystem_SetSpawnRateFactor.
    /// </summary>
    public static float CEParticleSystem_GetSpawnRateFactor(NativePtr system)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Call(CEParticleSystem_GetSpawnRateFactor_Import, org);
            mem.Pop<float>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_SetSpawnRateFactor_Import();
    /// <summary>
    /// factor is pushed after the system pointer. No result is read, so there is no Pop.
    /// </summary>
    public static void CEParticleSystem_SetSpawnRateFactor(NativePtr system, float factor)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref factor);
            mem.Call(CEParticleSystem_SetSpawnRateFactor_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_CheckInfinity_Import();
    /// <summary>
    /// A single-pointer frame with a bool result, popped before the finally rewind.
    /// </summary>
    public static bool CEParticleSystem_CheckInfinity(NativePtr system)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Call(CEParticleSystem_CheckInfinity_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleSystem_PredictDuration_Import();
    /// <summary>
    /// forced is pushed after the system pointer, and the popped float is returned unchanged.
    /// </summary>
    public static float CEParticleSystem_PredictDuration(NativePtr system, bool forced)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref system);
            mem.Push(ref forced);
            mem.Call(CEParticleSystem_PredictDuration_Import, org);
            mem.Pop<float>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticle_PlayEffect_Import();
    /// <summary>
    /// From here the target is a UInt64 node handle instead of a system pointer. The handle is
    /// pushed first, in the slot where the system methods push their pointer.
    /// </summary>
    [CppManual]
    public static void CEParticle_PlayEffect(UInt64 nodeHandle)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref nodeHandle);
            mem.Call(CEParticle_PlayEffect_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticle_StopEffect_Import();
    /// <summary>
    /// killOnDeactivate follows the handle. Nothing is returned.
    /// </summary>
    [CppManual]
    public static void CEParticle_StopEffect(UInt64 nodeHandle, bool killOnDeactivate)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref nodeHandle);
            mem.Push(ref killOnDeactivate);
            mem.Call(CEParticle_StopEffect_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticle_IsEffectFinished_Import();
    /// <summary>
    /// The bool result is popped right after Call and returned.
    /// </summary>
    [CppManual]
    public static bool CEParticle_IsEffectFinished(UInt64 nodeHandle)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref nodeHandle);
            mem.Call(CEParticle_IsEffectFinished_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticle_SetTickSpeed_Import();
    /// <summary>
    /// speed is a float pushed after the handle. Per-emitter control uses
    /// CEParticleEmitter_SetTickSpeed instead.
    /// </summary>
    [CppManual]
    public static void CEParticle_SetTickSpeed(UInt64 nodeHandle, float speed)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref nodeHandle);
            mem.Push(ref speed);
            mem.Call(CEParticle_SetTickSpeed_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticle_SetUnitScale_Import();
    /// <summary>
    /// Node-level scale. The emitter-pointer variant is CEParticleEmitter_SetUnitScale.
    /// </summary>
    [CppManual]
    public static void CEParticle_SetUnitScale(UInt64 nodeHandle, float scale)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref nodeHandle);
            mem.Push(ref scale);
            mem.Call(CEParticle_SetUnitScale_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticle_SetEmitterLoops_Import();
    /// <summary>
    /// loops is an int pushed as given, with no range check here.
    /// </summary>
    [CppManual]
    public static void CEParticle_SetEmitterLoops(UInt64 nodeHandle, int loops)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref nodeHandle);
            mem.Push(ref loops);
            mem.Call(CEParticle_SetEmitterLoops_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticle_SetAutoRemoveMode_Import();
    /// <summary>
    /// mode is pushed as an AutoRemoveMode value after the handle.
    /// </summary>
    [CppManual]
    public static void CEParticle_SetAutoRemoveMode(UInt64 nodeHandle, AutoRemoveMode mode)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref nodeHandle);
            mem.Push(ref mode);
            mem.Call(CEParticle_SetAutoRemoveMode_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticle_SetRandomSeed_Import();
    /// <summary>
    /// The seed is a uint after the handle. CEParticleSystem_AddToNodeWithSeed also passes a seed,
    /// but as part of attaching the system.
    /// </summary>
    [CppManual]
    public static void CEParticle_SetRandomSeed(UInt64 nodeHandle, uint randomSeed)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref nodeHandle);
            mem.Push(ref randomSeed);
            mem.Call(CEParticle_SetRandomSeed_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticle_SetDeterministicMode_Import();
    /// <summary>
    /// Returns the bool popped after Call, so the caller can see whether the switch took effect on
    /// the native side.
    /// </summary>
    [CppManual]
    public static bool CEParticle_SetDeterministicMode(UInt64 nodeHandle, bool enable)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref nodeHandle);
            mem.Push(ref enable);
            mem.Call(CEParticle_SetDeterministicMode_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticle_AdvanceDeterministic_Import();
    /// <summary>
    /// seconds then fixedStepSeconds follow the handle. For example, seconds=1.0 with
    /// fixedStepSeconds=0.02 puts 1.0 then 0.02 in the frame, and a bool is popped.
    /// </summary>
    [CppManual]
    public static bool CEParticle_AdvanceDeterministic(UInt64 nodeHandle, float seconds, float fixedStepSeconds)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref nodeHandle);
            mem.Push(ref seconds);
            mem.Push(ref fixedStepSeconds);
            mem.Call(CEParticle_AdvanceDeterministic_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticle_ReplayDeterministic_Import();
    /// <summary>
    /// Four values: handle, seed, absolute time, step size. The two floats share a type, so their
    /// order here is the only thing separating them.
    /// </summary>
    [CppManual]
    public static bool CEParticle_ReplayDeterministic(UInt64 nodeHandle, uint randomSeed, float absoluteTimeSeconds, float fixedStepSeconds)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref nodeHandle);
            mem.Push(ref randomSeed);
            mem.Push(ref absoluteTimeSeconds);
            mem.Push(ref fixedStepSeconds);
            mem.Call(CEParticle_ReplayDeterministic_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticle_GetEmitterCount_Import();
    /// <summary>
    /// The int count is popped and returned without adjustment.
    /// </summary>
    [CppManual]
    public static int CEParticle_GetEmitterCount(UInt64 nodeHandle)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref nodeHandle);
            mem.Call(CEParticle_GetEmitterCount_Import, org);
            mem.Pop<int>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticle_GetEmitter_Import();
    /// <summary>
    /// The popped NativePtr is tagged Component* for C++. It is the same managed type the
    /// CEParticleEmitter_ wrappers below accept as emitter.
    /// </summary>
    [CppManual]
    [return: CppType("Component*")]
    public static NativePtr CEParticle_GetEmitter(UInt64 nodeHandle, int index)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref nodeHandle);
            mem.Push(ref index);
            mem.Call(CEParticle_GetEmitter_Import, org);
            mem.Pop<NativePtr>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_Reset_Import();
    /// <summary>
    /// emitter carries two CppType tags, for the 2D and the 3D emitter pointer, both marked Manual.
    /// In C# it is one NativePtr, so nothing here tells the two kinds apart.
    /// </summary>
    [CppManual]
    public static void CEParticleEmitter_Reset(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        bool forceOneShot)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref forceOneShot);
            mem.Call(CEParticleEmitter_Reset_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_Stop_Import();
    /// <summary>
    /// killOnDeactivate follows the emitter pointer. The node-level equivalent is
    /// CEParticle_StopEffect.
    /// </summary>
    [CppManual]
    public static void CEParticleEmitter_Stop(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        bool killOnDeactivate)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref killOnDeactivate);
            mem.Call(CEParticleEmitter_Stop_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_IsFinish_Import();
    /// <summary>
    /// Single-pointer frame. The bool is read before Top is rewound.
    /// </summary>
    [CppManual]
    public static bool CEParticleEmitter_IsFinish([CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Call(CEParticleEmitter_IsFinish_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_SetTickSpeed_Import();
    /// <summary>
    /// speed is a float after the emitter pointer, and no result is read.
    /// </summary>
    [CppManual]
    public static void CEParticleEmitter_SetTickSpeed(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        float speed)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref speed);
            mem.Call(CEParticleEmitter_SetTickSpeed_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_Seek_Import();
    /// <summary>
    /// tickTime is a float pushed as given. Nothing is returned.
    /// </summary>
    [CppManual]
    public static void CEParticleEmitter_Seek([CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter, float tickTime)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref tickTime);
            mem.Call(CEParticleEmitter_Seek_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_SetRandomSeed_Import();
    /// <summary>
    /// Pairs with CEParticleEmitter_GetRandomSeed, which reads back a uint from the same kind of
    /// pointer.
    /// </summary>
    [CppManual]
    public static void CEParticleEmitter_SetRandomSeed(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        uint randomSeed)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref randomSeed);
            mem.Call(CEParticleEmitter_SetRandomSeed_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_GetRandomSeed_Import();
    /// <summary>
    /// The uint is popped relative to org and returned unchanged.
    /// </summary>
    [CppManual]
    public static uint CEParticleEmitter_GetRandomSeed([CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Call(CEParticleEmitter_GetRandomSeed_Import, org);
            mem.Pop<uint>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_SetDeterministicMode_Import();
    /// <summary>
    /// enable follows the pointer, and the native outcome returns as a bool.
    /// CEParticleEmitter_GetDeterministicMode reads the state back.
    /// </summary>
    [CppManual]
    public static bool CEParticleEmitter_SetDeterministicMode(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        bool enable)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref enable);
            mem.Call(CEParticleEmitter_SetDeterministicMode_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_GetDeterministicMode_Import();
    /// <summary>
    /// Single-pointer frame, with a bool popped after Call.
    /// </summary>
    [CppManual]
    public static bool CEParticleEmitter_GetDeterministicMode([CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Call(CEParticleEmitter_GetDeterministicMode_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_AdvanceDeterministic_Import();
    /// <summary>
    /// Same argument order as CEParticle_AdvanceDeterministic: seconds then fixedStepSeconds. The
    /// target is the emitter pointer, not a node handle.
    /// </summary>
    [CppManual]
    public static bool CEParticleEmitter_AdvanceDeterministic(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        float seconds,
        float fixedStepSeconds)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref seconds);
            mem.Push(ref fixedStepSeconds);
            mem.Call(CEParticleEmitter_AdvanceDeterministic_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_ReplayDeterministic_Import();
    /// <summary>
    /// seed, absolute time and step size are pushed in the same order as the node-handle replay
    /// method.
    /// </summary>
    [CppManual]
    public static bool CEParticleEmitter_ReplayDeterministic(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        uint randomSeed,
        float absoluteTimeSeconds,
        float fixedStepSeconds)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref randomSeed);
            mem.Push(ref absoluteTimeSeconds);
            mem.Push(ref fixedStepSeconds);
            mem.Call(CEParticleEmitter_ReplayDeterministic_Import, org);
            mem.Pop<bool>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_SetUnitScale_Import();
    /// <summary>
    /// scale is pushed after the pointer. CEParticleEmitter_GetUnitScale reads a float back.
    /// </summary>
    [CppManual]
    public static void CEParticleEmitter_SetUnitScale(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        float scale)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref scale);
            mem.Call(CEParticleEmitter_SetUnitScale_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_GetUnitScale_Import();
    /// <summary>
    /// The float is popped before the finally rewind and returned unchanged.
    /// </summary>
    [CppManual]
    public static float CEParticleEmitter_GetUnitScale([CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Call(CEParticleEmitter_GetUnitScale_Import, org);
            mem.Pop<float>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_SetSpawnRateFactor_Import();
    /// <summary>
    /// factor follows the pointer. There is no result, and CEParticleEmitter_GetSpawnRateFactor
    /// reads the value back.
    /// </summary>
    [CppManual]
    public static void CEParticleEmitter_SetSpawnRateFactor(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        float factor)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref factor);
            mem.Call(CEParticleEmitter_SetSpawnRateFactor_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_GetSpawnRateFactor_Import();
    /// <summary>
    /// Single-pointer frame returning the popped float.
    /// </summary>
    [CppManual]
    public static float CEParticleEmitter_GetSpawnRateFactor([CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Call(CEParticleEmitter_GetSpawnRateFactor_Import, org);
            mem.Pop<float>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_SetEmitterLoops_Import();
    /// <summary>
    /// loops is an int, pushed without a range check.
    /// </summary>
    [CppManual]
    public static void CEParticleEmitter_SetEmitterLoops(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        int loops)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref loops);
            mem.Call(CEParticleEmitter_SetEmitterLoops_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_SetAutoRemoveMode_Import();
    /// <summary>
    /// mode is pushed as an AutoRemoveMode value after the emitter pointer.
    /// </summary>
    [CppManual]
    public static void CEParticleEmitter_SetAutoRemoveMode(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        AutoRemoveMode mode)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref mode);
            mem.Call(CEParticleEmitter_SetAutoRemoveMode_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_GetAutoRemoveMode_Import();
    /// <summary>
    /// Pops an AutoRemoveMode directly through Pop&lt;AutoRemoveMode&gt;, with no cast from int in
    /// between.
    /// </summary>
    [CppManual]
    public static AutoRemoveMode CEParticleEmitter_GetAutoRemoveMode([CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Call(CEParticleEmitter_GetAutoRemoveMode_Import, org);
            mem.Pop<AutoRemoveMode>(out var v, org);
            return v;
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_SetEndPoint_Import();
    /// <summary>
    /// A single Vector3 follows the emitter pointer, and no result is read.
    /// </summary>
    [CppManual]
    public static void CEParticleEmitter_SetEndPoint(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        Vector3 endPoint)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref endPoint);
            mem.Call(CEParticleEmitter_SetEndPoint_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_SetSourcePoint_Import();
    /// <summary>
    /// Same two-slot layout as CEParticleEmitter_SetEndPoint: pointer then Vector3.
    /// </summary>
    [CppManual]
    public static void CEParticleEmitter_SetSourcePoint(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        Vector3 sourcePoint)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref sourcePoint);
            mem.Call(CEParticleEmitter_SetSourcePoint_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }

    [DllImport(nameof(BELRAVELImportCEParticle)), WasmImportLinkage] private static extern void CEParticleEmitter_SetBeamScale_Import();
    /// <summary>
    /// scale is a float after the emitter pointer. Like every wrapper here, the finally block puts
    /// Top back at org.
    /// </summary>
    [CppManual]
    public static void CEParticleEmitter_SetBeamScale(
        [CppType("CEParticleEmitter2D*", Manual = true), CppType("CEParticleEmitter3D*", Manual = true)] NativePtr emitter,
        float scale)
    {
        var mem = UnmanagedMemoryStack.Instance;
        var org = mem.Top;
        try
        {
            mem.Push(ref emitter);
            mem.Push(ref scale);
            mem.Call(CEParticleEmitter_SetBeamScale_Import, org);
        }
        finally
        {
            mem.Top = org;
        }
    }
}
