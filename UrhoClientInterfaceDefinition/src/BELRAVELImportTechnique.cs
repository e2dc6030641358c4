/*
 * Wraps native Technique and Pass objects as static managed methods, one wrapper per native entry
 * point. Every wrapper uses the shared UnmanagedMemoryStack in the same way. It saves the current
 * Top as a frame base, pushes the object handle and then any argument, and runs a parameterless
 * import with that base. It then pops any result relative to the base and restores Top in a
 * finally block. Because the imports declare no parameters, arguments and results move only
 * through that stack frame. Pass handles come from Technique_CreatePass, Technique_GetPass and
 * their variants, and every Pass_ wrapper takes one as its first argument.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition;

/// <summary>
/// Module repeats the library name used by every DllImport below. IncludeCode holds a C++ include
/// line and a using directive, separated by \r\n. Both are attached to the class as a whole, not to
/// single wrappers.
/// </summary>
[WasmImport(Module = "BELRAVELImportTechnique")]
[CppAutoBind(IncludeCode = "#include <Urho3D/Graphics/Technique.h>\r\nusing namespace Urho3D;")]
class BELRAVELImportTechnique
{
    /// <summary>
    /// Each extern takes no parameters and returns void. Its EntryPoint string has to equal the
    /// exported native symbol, because DllImport binds by that string and not by the C# method
    /// name. Each one is called only from the wrapper with the same name minus the _Import suffix.
    /// </summary>
    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_Clone_Import")]
    [WasmImportLinkage]
    private static extern void Technique_Clone_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_SetIsDesktop_Import")]
    [WasmImportLinkage]
    private static extern void Technique_SetIsDesktop_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_SetShaderLabName_Import")]
    [WasmImportLinkage]
    private static extern void Technique_SetShaderLabName_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_SetShadingModel_Import")]
    [WasmImportLinkage]
    private static extern void Technique_SetShadingModel_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_CreatePass_Import")]
    [WasmImportLinkage]
    private static extern void Technique_CreatePass_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_RemovePass_Import")]
    [WasmImportLinkage]
    private static extern void Technique_RemovePass_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_ReleaseShaders_Import")]
    [WasmImportLinkage]
    private static extern void Technique_ReleaseShaders_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_IsDesktop_Import")]
    [WasmImportLinkage]
    private static extern void Technique_IsDesktop_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_IsSupported_Import")]
    [WasmImportLinkage]
    private static extern void Technique_IsSupported_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_HasPass_Import")]
    [WasmImportLinkage]
    private static extern void Technique_HasPass_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_HasPassByIndex_Import")]
    [WasmImportLinkage]
    private static extern void Technique_HasPassByIndex_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_GetPass_Import")]
    [WasmImportLinkage]
    private static extern void Technique_GetPass_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_GetPassByIndex_Import")]
    [WasmImportLinkage]
    private static extern void Technique_GetPassByIndex_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_GetSupportedPass_Import")]
    [WasmImportLinkage]
    private static extern void Technique_GetSupportedPass_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_GetSupportedPassByIndex_Import")]
    [WasmImportLinkage]
    private static extern void Technique_GetSupportedPassByIndex_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_GetNumPasses_Import")]
    [WasmImportLinkage]
    private static extern void Technique_GetNumPasses_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_GetPassName_Import")]
    [WasmImportLinkage]
    private static extern void Technique_GetPassName_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_GetShaderLabName_Import")]
    [WasmImportLinkage]
    private static extern void Technique_GetShaderLabName_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_CanBeTransparent_Import")]
    [WasmImportLinkage]
    private static extern void Technique_CanBeTransparent_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_IsCompatible_Import")]
    [WasmImportLinkage]
    private static extern void Technique_IsCompatible_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Technique_GetShadingModel_Import")]
    [WasmImportLinkage]
    private static extern void Technique_GetShadingModel_Import();

    /// <summary>
    /// The Pass_ entry points start here. Their wrappers push a pass handle first where the
    /// Technique_ wrappers push a technique handle, so the frame layout is otherwise the same.
    /// </summary>
    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_Clone_Import")]
    [WasmImportLinkage]
    private static extern void Pass_Clone_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_CloneAttribute_Import")]
    [WasmImportLinkage]
    private static extern void Pass_CloneAttribute_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetBlendMode_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetBlendMode_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetCullMode_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetCullMode_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetDepthTestMode_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetDepthTestMode_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetLightingMode_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetLightingMode_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetColorWrite_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetColorWrite_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetDepthWrite_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetDepthWrite_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetAlphaToCoverage_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetAlphaToCoverage_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetIsDesktop_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetIsDesktop_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetVertexShader_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetVertexShader_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetPixelShader_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetPixelShader_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetVertexShaderDefines_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetVertexShaderDefines_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetPixelShaderDefines_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetPixelShaderDefines_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetVertexShaderDefineExcludes_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetVertexShaderDefineExcludes_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetPixelShaderDefineExcludes_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetPixelShaderDefineExcludes_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_ReleaseShaders_Import")]
    [WasmImportLinkage]
    private static extern void Pass_ReleaseShaders_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_MarkShadersLoaded_Import")]
    [WasmImportLinkage]
    private static extern void Pass_MarkShadersLoaded_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetNodePosMode_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetNodePosMode_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetAlphaTest_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetAlphaTest_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetCovered_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetCovered_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetSrgbSoftResolve_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetSrgbSoftResolve_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_SetDisableFastmath_Import")]
    [WasmImportLinkage]
    private static extern void Pass_SetDisableFastmath_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetName_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetName_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetIndex_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetIndex_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetBlendMode_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetBlendMode_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetCullMode_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetCullMode_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetDepthTestMode_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetDepthTestMode_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetLightingMode_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetLightingMode_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetSupportedLightingMode_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetSupportedLightingMode_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetShadersLoadedFrameNumber_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetShadersLoadedFrameNumber_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetColorWrite_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetColorWrite_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetDepthWrite_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetDepthWrite_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetAlphaToCoverage_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetAlphaToCoverage_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_IsDesktop_Import")]
    [WasmImportLinkage]
    private static extern void Pass_IsDesktop_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetVertexShader_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetVertexShader_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetPixelShader_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetPixelShader_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetComputeShader_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetComputeShader_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetVertexShaderDefines_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetVertexShaderDefines_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetPixelShaderDefines_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetPixelShaderDefines_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetComputeShaderDefines_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetComputeShaderDefines_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetVertexShaderDefineExcludes_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetVertexShaderDefineExcludes_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetPixelShaderDefineExcludes_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetPixelShaderDefineExcludes_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetComputeShaderDefineExcludes_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetComputeShaderDefineExcludes_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetEffectiveVertexShaderDefines_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetEffectiveVertexShaderDefines_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetEffectivePixelShaderDefines_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetEffectivePixelShaderDefines_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetEffectiveComputeShaderDefines_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetEffectiveComputeShaderDefines_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetNodePosMode_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetNodePosMode_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetAlphaTest_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetAlphaTest_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetCovered_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetCovered_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetSrgbSoftResolve_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetSrgbSoftResolve_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_GetDisableFastmath_Import")]
    [WasmImportLinkage]
    private static extern void Pass_GetDisableFastmath_Import();

    [DllImport("BELRAVELImportTechnique", EntryPoint = "Pass_IsBacksideLightPass_Import")]
    [WasmImportLinkage]
    private static extern void Pass_IsBacksideLightPass_Import();

    /// <summary>
    /// Copies the technique under cloneName and returns the copy's handle. The return annotation is
    /// SharedPtr&lt;Technique&gt;, while CreatePass and GetPass are annotated as raw Pass*, so
    /// handles from these methods carry different native pointer types. CppManual also sets it
    /// apart from most wrappers here.
    /// </summary>
    [CppManual]
    [return: CppType("SharedPtr<Technique>")]
    public static NativePtr Technique_Clone(NativePtr technique, UTF8String cloneName)
    {
        // Instance is read again on every call, so all wrappers in this class work on one stack
        // and move the same Top value.
        var stack = UnmanagedMemoryStack.Instance;
        // t marks the start of this call's frame. Everything pushed after this line belongs to the
        // call, and both Call and Pop are handed t so they address the frame from its base rather
        // than from the moving top.
        var t = stack.Top;
        try
        {
            // The handle is pushed by readonly reference through in. The string on the next line
            // uses the plain overload instead, and the handle-then-argument order here is the same
            // one every two-argument wrapper uses.
            stack.Push(in technique);
            stack.Push(cloneName);
            // The import declares no parameters, so the frame that starts at t is its only way to
            // receive the two values pushed above.
            stack.Call(Technique_Clone_Import, t);
            NativePtr returnValue;
            // Pop gets the same base t as Call. Because returnValue is an out argument, it is
            // always assigned whenever Pop returns normally.
            stack.Pop(out returnValue, t);
            return returnValue;
        }
        finally
        {
            // Restoring Top in finally discards the frame whether Call returns, Call throws, or
            // Pop throws. For example, if Top was 64 on entry, it is 64 again on exit, whatever
            // was pushed in between.
            stack.Top = t;
        }
    }

    /// <summary>
    /// Sets the technique's desktop flag. As a setter it pops nothing, so the pushed handle and
    /// bool are removed only by the finally block.
    /// </summary>
    public static void Technique_SetIsDesktop(NativePtr technique, bool enable)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Push(in enable);
            stack.Call(Technique_SetIsDesktop_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Stores a name on the technique, pushed with the UTF8String overload after the handle.
    /// Technique_GetShaderLabName reads it back through its own import.
    /// </summary>
    public static void Technique_SetShaderLabName(NativePtr technique, UTF8String name)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Push(name);
            stack.Call(Technique_SetShaderLabName_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pushes a ShadingModel value after the handle and returns nothing. Technique_GetShadingModel
    /// is the reading counterpart.
    /// </summary>
    public static void Technique_SetShadingModel(NativePtr technique, ShadingModel shadingModel)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Push(in shadingModel);
            stack.Call(Technique_SetShadingModel_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Creates a pass named name on the technique and returns its handle, annotated as a raw Pass*.
    /// That handle is the first argument every Pass_ wrapper below expects.
    /// </summary>
    [return: CppType("Pass*")]
    public static NativePtr Technique_CreatePass(NativePtr technique, UTF8String name)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Push(name);
            stack.Call(Technique_CreatePass_Import, t);
            NativePtr returnValue;
            stack.Pop(out returnValue, t);
            return returnValue;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Removes the pass with the given name. Nothing is popped, so the caller learns nothing from
    /// this wrapper about whether such a pass existed.
    /// </summary>
    public static void Technique_RemovePass(NativePtr technique, UTF8String name)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Push(name);
            stack.Call(Technique_RemovePass_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Technique-level counterpart of Pass_ReleaseShaders. Only the technique handle goes into the
    /// frame.
    /// </summary>
    public static void Technique_ReleaseShaders(NativePtr technique)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Call(Technique_ReleaseShaders_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Reads back the flag written by Technique_SetIsDesktop. The false initializer is never what
    /// gets returned: Pop's out argument overwrites it on a normal return, and if Pop throws,
    /// nothing is returned.
    /// </summary>
    public static bool Technique_IsDesktop(NativePtr technique)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Call(Technique_IsDesktop_Import, t);
            var isDesktop = false;
            stack.Pop(out isDesktop, t);
            return isDesktop;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the supported flag reported by the import, using the same push-handle, call,
    /// pop-bool sequence as Technique_IsDesktop.
    /// </summary>
    public static bool Technique_IsSupported(NativePtr technique)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Call(Technique_IsSupported_Import, t);
            var supported = false;
            stack.Pop(out supported, t);
            return supported;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Asks whether a pass with the given name exists. The name is pushed after the handle and a
    /// bool is popped from the frame at t.
    /// </summary>
    public static bool Technique_HasPass(NativePtr technique, UTF8String name)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Push(name);
            stack.Call(Technique_HasPass_Import, t);
            var has = false;
            stack.Pop(out has, t);
            return has;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// CppBind gives HasPass as the native method name, the same name as the string-based wrapper
    /// above. The ByIndex suffix exists only on the managed side, and the two differ only in
    /// pushing a uint instead of a UTF8String.
    /// </summary>
    [CppBind(MethodName = "HasPass")]
    public static bool Technique_HasPassByIndex(NativePtr technique, uint index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            // The index is pushed without any check against Technique_GetNumPasses, so whatever
            // value the caller passes reaches the native call unchanged.
            stack.Push(in index);
            stack.Call(Technique_HasPassByIndex_Import, t);
            var has = false;
            stack.Pop(out has, t);
            return has;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Looks up a pass by name and returns its handle as a raw Pass*, not a shared pointer like the
    /// one from Technique_Clone.
    /// </summary>
    [return: CppType("Pass*")]
    public static NativePtr Technique_GetPass(NativePtr technique, UTF8String name)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Push(name);
            stack.Call(Technique_GetPass_Import, t);
            NativePtr pass;
            stack.Pop(out pass, t);
            return pass;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Index-based form of GetPass. CppBind maps it to the native name GetPass, and it pushes a
    /// uint where the wrapper above pushes a string.
    /// </summary>
    [CppBind(MethodName = "GetPass")]
    [return: CppType("Pass*")]
    public static NativePtr Technique_GetPassByIndex(NativePtr technique, uint index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Push(in index);
            stack.Call(Technique_GetPassByIndex_Import, t);
            NativePtr pass;
            stack.Pop(out pass, t);
            return pass;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Name-based lookup through a separate import from Technique_GetPass. The returned handle is
    /// annotated as Pass* in the same way.
    /// </summary>
    [return: CppType("Pass*")]
    public static NativePtr Technique_GetSupportedPass(NativePtr technique, UTF8String name)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Push(name);
            stack.Call(Technique_GetSupportedPass_Import, t);
            NativePtr pass;
            stack.Pop(out pass, t);
            return pass;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Index-based form of GetSupportedPass, bound by CppBind to the same native method name. The
    /// index goes unchecked into the frame after the handle.
    /// </summary>
    [CppBind(MethodName = "GetSupportedPass")]
    [return: CppType("Pass*")]
    public static NativePtr Technique_GetSupportedPassByIndex(NativePtr technique, uint index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Push(in index);
            stack.Call(Technique_GetSupportedPassByIndex_Import, t);
            NativePtr pass;
            stack.Pop(out pass, t);
            return pass;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the technique's pass count as a uint. The zero initializer is always replaced by the
    /// out value from Pop before it is returned.
    /// </summary>
    public static uint Technique_GetNumPasses(NativePtr technique)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Call(Technique_GetNumPasses_Import, t);
            uint num = 0;
            stack.Pop(out num, t);
            return num;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the name of the pass at index. It is marked CppManual like the two Clone wrappers,
    /// and pushes the handle and then the uint before popping a UTF8String.
    /// </summary>
    [CppManual]
    public static UTF8String Technique_GetPassName(NativePtr technique, uint index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Push(in index);
            stack.Call(Technique_GetPassName_Import, t);
            UTF8String name;
            // The string is popped with base t like any other result. It is returned only after
            // the finally block has already moved Top back to t.
            stack.Pop(out name, t);
            return name;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Counterpart of Technique_SetShaderLabName. It pushes only the handle and pops the stored
    /// name as a UTF8String.
    /// </summary>
    public static UTF8String Technique_GetShaderLabName(NativePtr technique)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Call(Technique_GetShaderLabName_Import, t);
            UTF8String name;
            stack.Pop(out name, t);
            return name;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the bool from the transparency import. Only the handle is pushed, and the false
    /// default is always overwritten by Pop.
    /// </summary>
    public static bool Technique_CanBeTransparent(NativePtr technique)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Call(Technique_CanBeTransparent_Import, t);
            var transparent = false;
            stack.Pop(out transparent, t);
            return transparent;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pushes two NativePtr handles, this technique first and rhs second. Both have the same
    /// managed type, so swapped arguments still compile but reach the native side in the opposite
    /// order.
    /// </summary>
    public static bool Technique_IsCompatible(NativePtr technique, [CppType("Technique*")] NativePtr rhs)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Push(in rhs);
            stack.Call(Technique_IsCompatible_Import, t);
            var compatible = false;
            stack.Pop(out compatible, t);
            return compatible;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// ShadingModel.Custom is only the initial value. Pop's out argument replaces it, so Custom
    /// comes back only if the import itself reports it.
    /// </summary>
    public static ShadingModel Technique_GetShadingModel(NativePtr technique)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in technique);
            stack.Call(Technique_GetShadingModel_Import, t);
            ShadingModel model = ShadingModel.Custom;
            stack.Pop(out model, t);
            return model;
        }
        finally
        {
            stack.Top = t;
        }
    }


    /// <summary>
    /// Copies the pass and returns the copy's handle, annotated as SharedPtr&lt;Pass&gt; and marked
    /// CppManual, the same as Technique_Clone.
    /// </summary>
    [CppManual]
    [return: CppType("SharedPtr<Pass>")]
    public static NativePtr Pass_Clone(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_Clone_Import, t);
            NativePtr clonedPass;
            stack.Pop(out clonedPass, t);
            return clonedPass;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// pass is the target and source is pushed second. Both are NativePtr, so passing them in the
    /// wrong order compiles and reverses which pass is copied from.
    /// </summary>
    public static void Pass_CloneAttribute(NativePtr pass, [CppType("Pass*")] NativePtr source)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in source);
            stack.Call(Pass_CloneAttribute_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pushes a BlendMode after the pass handle and pops nothing. Pass_GetBlendMode reads the value
    /// back.
    /// </summary>
    public static void Pass_SetBlendMode(NativePtr pass, BlendMode mode)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in mode);
            stack.Call(Pass_SetBlendMode_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pushes a CullMode after the pass handle. Pass_GetCullMode is the matching reader.
    /// </summary>
    public static void Pass_SetCullMode(NativePtr pass, CullMode mode)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in mode);
            stack.Call(Pass_SetCullMode_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// The depth test is given as a CompareMode value. Pass_GetDepthTestMode returns the same enum
    /// type.
    /// </summary>
    public static void Pass_SetDepthTestMode(NativePtr pass, CompareMode mode)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in mode);
            stack.Call(Pass_SetDepthTestMode_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pushes a PassLightingMode. Pass_GetLightingMode and Pass_GetSupportedLightingMode each read
    /// a value of this type through separate imports.
    /// </summary>
    public static void Pass_SetLightingMode(NativePtr pass, PassLightingMode mode)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in mode);
            stack.Call(Pass_SetLightingMode_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Bool setter with the usual handle-then-value frame. Pass_GetColorWrite reads the flag back.
    /// </summary>
    public static void Pass_SetColorWrite(NativePtr pass, bool enable)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in enable);
            stack.Call(Pass_SetColorWrite_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Bool setter for depth writes, with the same frame layout and the same cleanup in finally as
    /// the other setters.
    /// </summary>
    public static void Pass_SetDepthWrite(NativePtr pass, bool enable)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in enable);
            stack.Call(Pass_SetDepthWrite_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Bool setter paired with Pass_GetAlphaToCoverage. Nothing is popped, so the caller gets no
    /// confirmation from this call.
    /// </summary>
    public static void Pass_SetAlphaToCoverage(NativePtr pass, bool enable)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in enable);
            stack.Call(Pass_SetAlphaToCoverage_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pass-level twin of Technique_SetIsDesktop, pushing the pass handle instead of a technique
    /// handle.
    /// </summary>
    public static void Pass_SetIsDesktop(NativePtr pass, bool enable)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in enable);
            stack.Call(Pass_SetIsDesktop_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pushes the vertex shader name as a UTF8String after the handle. Pass_GetVertexShader returns
    /// it.
    /// </summary>
    public static void Pass_SetVertexShader(NativePtr pass, UTF8String name)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(name);
            stack.Call(Pass_SetVertexShader_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pushes the pixel shader name. Its reader is Pass_GetPixelShader.
    /// </summary>
    public static void Pass_SetPixelShader(NativePtr pass, UTF8String name)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(name);
            stack.Call(Pass_SetPixelShader_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pushes the vertex shader defines string unchanged. Nothing on this side parses or validates
    /// its contents.
    /// </summary>
    public static void Pass_SetVertexShaderDefines(NativePtr pass, UTF8String defines)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(defines);
            stack.Call(Pass_SetVertexShaderDefines_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pushes the pixel shader defines string, exactly as the vertex version does.
    /// </summary>
    public static void Pass_SetPixelShaderDefines(NativePtr pass, UTF8String defines)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(defines);
            stack.Call(Pass_SetPixelShaderDefines_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pushes the vertex define excludes as one UTF8String. Pass_GetVertexShaderDefineExcludes
    /// reads it back.
    /// </summary>
    public static void Pass_SetVertexShaderDefineExcludes(NativePtr pass, UTF8String excludes)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(excludes);
            stack.Call(Pass_SetVertexShaderDefineExcludes_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pushes the pixel define excludes, mirroring the vertex excludes setter.
    /// </summary>
    public static void Pass_SetPixelShaderDefineExcludes(NativePtr pass, UTF8String excludes)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(excludes);
            stack.Call(Pass_SetPixelShaderDefineExcludes_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pass-level version of Technique_ReleaseShaders. Only the pass handle is pushed.
    /// </summary>
    public static void Pass_ReleaseShaders(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_ReleaseShaders_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Records a frame number on the pass as a uint. Pass_GetShadersLoadedFrameNumber returns it
    /// through its own import.
    /// </summary>
    public static void Pass_MarkShadersLoaded(NativePtr pass, uint frameNumber)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in frameNumber);
            stack.Call(Pass_MarkShadersLoaded_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pushes a NodePositionMode value. Pass_GetNodePosMode reads it back, with NODE_POSITION_NONE
    /// as an initial value that is always overwritten.
    /// </summary>
    public static void Pass_SetNodePosMode(NativePtr pass, NodePositionMode mode)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in mode);
            stack.Call(Pass_SetNodePosMode_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Bool setter for alpha testing, paired with Pass_GetAlphaTest.
    /// </summary>
    public static void Pass_SetAlphaTest(NativePtr pass, bool enable)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in enable);
            stack.Call(Pass_SetAlphaTest_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Bool setter paired with Pass_GetCovered. It leaves the stack at t when it returns.
    /// </summary>
    public static void Pass_SetCovered(NativePtr pass, bool enable)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in enable);
            stack.Call(Pass_SetCovered_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Bool setter paired with Pass_GetSrgbSoftResolve.
    /// </summary>
    public static void Pass_SetSrgbSoftResolve(NativePtr pass, bool enable)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in enable);
            stack.Call(Pass_SetSrgbSoftResolve_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Bool setter paired with Pass_GetDisableFastmath. A true value is passed through as it is,
    /// without inversion on this side.
    /// </summary>
    public static void Pass_SetDisableFastmath(NativePtr pass, bool enable)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Push(in enable);
            stack.Call(Pass_SetDisableFastmath_Import, t);
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pops the pass name as a UTF8String. It can be checked against a name given to
    /// Technique_CreatePass or Technique_GetPass.
    /// </summary>
    public static UTF8String Pass_GetName(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetName_Import, t);
            UTF8String name;
            stack.Pop(out name, t);
            return name;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns a uint index popped from the frame. Its zero initializer, like the others, is
    /// replaced by Pop's out value.
    /// </summary>
    public static uint Pass_GetIndex(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetIndex_Import, t);
            uint index = 0;
            stack.Pop(out index, t);
            return index;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// BLEND_REPLACE is only the initial value. The returned mode is whatever Pop writes.
    /// </summary>
    public static BlendMode Pass_GetBlendMode(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetBlendMode_Import, t);
            BlendMode mode = BlendMode.BLEND_REPLACE;
            stack.Pop(out mode, t);
            return mode;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Reads the cull mode. CULL_NONE is overwritten by Pop and never returned on its own.
    /// </summary>
    public static CullMode Pass_GetCullMode(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetCullMode_Import, t);
            CullMode mode = CullMode.CULL_NONE;
            stack.Pop(out mode, t);
            return mode;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Reads the CompareMode written by Pass_SetDepthTestMode. The CMP_ALWAYS initializer is never
    /// returned as is.
    /// </summary>
    public static CompareMode Pass_GetDepthTestMode(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetDepthTestMode_Import, t);
            CompareMode mode = CompareMode.CMP_ALWAYS;
            stack.Pop(out mode, t);
            return mode;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the lighting mode as set. Pass_GetSupportedLightingMode below uses a different
    /// import and may report a different value.
    /// </summary>
    public static PassLightingMode Pass_GetLightingMode(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetLightingMode_Import, t);
            PassLightingMode mode = PassLightingMode.LIGHTING_UNLIT;
            stack.Pop(out mode, t);
            return mode;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Reads a PassLightingMode through its own import, separate from Pass_GetLightingMode.
    /// LIGHTING_UNLIT is again only an initializer.
    /// </summary>
    public static PassLightingMode Pass_GetSupportedLightingMode(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetSupportedLightingMode_Import, t);
            PassLightingMode mode = PassLightingMode.LIGHTING_UNLIT;
            stack.Pop(out mode, t);
            return mode;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// number is declared without an initializer, and out makes this legal because Pop has to
    /// assign it before returning normally.
    /// </summary>
    public static uint Pass_GetShadersLoadedFrameNumber(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetShadersLoadedFrameNumber_Import, t);
            uint number;
            stack.Pop(out number, t);
            return number;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the color write flag. It pushes only the handle and pops a bool from the frame.
    /// </summary>
    public static bool Pass_GetColorWrite(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetColorWrite_Import, t);
            var write = false;
            stack.Pop(out write, t);
            return write;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the depth write flag, following the same pattern as Pass_GetColorWrite.
    /// </summary>
    public static bool Pass_GetDepthWrite(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetDepthWrite_Import, t);
            var write = false;
            stack.Pop(out write, t);
            return write;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the alpha-to-coverage flag set by Pass_SetAlphaToCoverage.
    /// </summary>
    public static bool Pass_GetAlphaToCoverage(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetAlphaToCoverage_Import, t);
            var enable = false;
            stack.Pop(out enable, t);
            return enable;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pass-level twin of Technique_IsDesktop, reading the flag from the pass handle.
    /// </summary>
    public static bool Pass_IsDesktop(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_IsDesktop_Import, t);
            var desktop = false;
            stack.Pop(out desktop, t);
            return desktop;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the vertex shader name as a UTF8String popped from the frame.
    /// </summary>
    public static UTF8String Pass_GetVertexShader(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetVertexShader_Import, t);
            UTF8String name;
            stack.Pop(out name, t);
            return name;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the pixel shader name, following the same pattern as the vertex reader.
    /// </summary>
    public static UTF8String Pass_GetPixelShader(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetPixelShader_Import, t);
            UTF8String name;
            stack.Pop(out name, t);
            return name;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the compute shader name through its own import. The pattern matches the vertex and
    /// pixel readers.
    /// </summary>
    public static UTF8String Pass_GetComputeShader(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetComputeShader_Import, t);
            UTF8String name;
            stack.Pop(out name, t);
            return name;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the vertex shader defines string as it comes back from the import.
    /// </summary>
    public static UTF8String Pass_GetVertexShaderDefines(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetVertexShaderDefines_Import, t);
            UTF8String defines;
            stack.Pop(out defines, t);
            return defines;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the pixel shader defines string.
    /// </summary>
    public static UTF8String Pass_GetPixelShaderDefines(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetPixelShaderDefines_Import, t);
            UTF8String defines;
            stack.Pop(out defines, t);
            return defines;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the compute shader defines string through a dedicated import.
    /// </summary>
    public static UTF8String Pass_GetComputeShaderDefines(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetComputeShaderDefines_Import, t);
            UTF8String defines;
            stack.Pop(out defines, t);
            return defines;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the vertex define excludes string.
    /// </summary>
    public static UTF8String Pass_GetVertexShaderDefineExcludes(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetVertexShaderDefineExcludes_Import, t);
            UTF8String excludes;
            stack.Pop(out excludes, t);
            return excludes;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the pixel define excludes string.
    /// </summary>
    public static UTF8String Pass_GetPixelShaderDefineExcludes(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetPixelShaderDefineExcludes_Import, t);
            UTF8String excludes;
            stack.Pop(out excludes, t);
            return excludes;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the compute define excludes string.
    /// </summary>
    public static UTF8String Pass_GetComputeShaderDefineExcludes(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetComputeShaderDefineExcludes_Import, t);
            UTF8String excludes;
            stack.Pop(out excludes, t);
            return excludes;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Reads through an import separate from Pass_GetVertexShaderDefines, so the two calls are
    /// distinct native entries. This wrapper returns the string without combining anything itself.
    /// </summary>
    public static UTF8String Pass_GetEffectiveVertexShaderDefines(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetEffectiveVertexShaderDefines_Import, t);
            UTF8String effDefines;
            stack.Pop(out effDefines, t);
            return effDefines;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Pixel counterpart of the effective vertex defines reader. The string is passed through
    /// unchanged.
    /// </summary>
    public static UTF8String Pass_GetEffectivePixelShaderDefines(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetEffectivePixelShaderDefines_Import, t);
            UTF8String effDefines;
            stack.Pop(out effDefines, t);
            return effDefines;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Compute counterpart of the effective defines readers. It uses the same single-handle frame.
    /// </summary>
    public static UTF8String Pass_GetEffectiveComputeShaderDefines(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetEffectiveComputeShaderDefines_Import, t);
            UTF8String effDefines;
            stack.Pop(out effDefines, t);
            return effDefines;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the NodePositionMode set by Pass_SetNodePosMode.
    /// </summary>
    public static NodePositionMode Pass_GetNodePosMode(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetNodePosMode_Import, t);
            NodePositionMode mode = NodePositionMode.NODE_POSITION_NONE;
            stack.Pop(out mode, t);
            return mode;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the alpha test flag. The false initializer is overwritten by Pop.
    /// </summary>
    public static bool Pass_GetAlphaTest(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetAlphaTest_Import, t);
            var alpha = false;
            stack.Pop(out alpha, t);
            return alpha;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the covered flag written by Pass_SetCovered.
    /// </summary>
    public static bool Pass_GetCovered(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetCovered_Import, t);
            var covered = false;
            stack.Pop(out covered, t);
            return covered;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the flag written by Pass_SetSrgbSoftResolve.
    /// </summary>
    public static bool Pass_GetSrgbSoftResolve(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetSrgbSoftResolve_Import, t);
            var enabled = false;
            stack.Pop(out enabled, t);
            return enabled;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Returns the flag written by Pass_SetDisableFastmath, so true here means the setter was
    /// called with true.
    /// </summary>
    public static bool Pass_GetDisableFastmath(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_GetDisableFastmath_Import, t);
            var isDisabled = false;
            stack.Pop(out isDisabled, t);
            return isDisabled;
        }
        finally
        {
            stack.Top = t;
        }
    }

    /// <summary>
    /// Read-only query: this class has no setter for this value. Like every wrapper, it returns Top
    /// to t in finally before the caller sees the result.
    /// </summary>
    public static bool Pass_IsBacksideLightPass(NativePtr pass)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var t = stack.Top;
        try
        {
            stack.Push(in pass);
            stack.Call(Pass_IsBacksideLightPass_Import, t);
            var isBackside = false;
            stack.Pop(out isBackside, t);
            return isBackside;
        }
        finally
        {
            stack.Top = t;
        }
    }
}
