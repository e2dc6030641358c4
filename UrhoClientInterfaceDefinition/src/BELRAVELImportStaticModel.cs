/*
 * Binds a static model component's model, materials, geometry count, occlusion LOD level and
 * point-inside tests to managed code. Every wrapper builds a frame on the shared
 * UnmanagedMemoryStack. It saves Top, pushes the component pointer and its arguments in parameter
 * order, calls a parameterless import with that saved height, pops any result, and resets Top in
 * finally. Overloaded C++ methods have separate suffixed wrappers that CppBind maps back to one
 * C++ method name.
 */
#pragma warning disable 1591

namespace UrhoClientInterfaceDefinition
{
using System.Runtime.InteropServices;
using EngineCommon;
using System.Runtime.CompilerServices;
using BELRAVEL.Extension;
using CodeGenerator;

/// <summary>
/// IncludeCode carries only the static model header; Material and Model appear solely as CppType
/// strings on NativePtr values.
/// </summary>
[WasmImport(Module="BELRAVELImportStaticModel")]
[CppAutoBind(IncludeCode=
    "#include <Urho3D/Graphics/StaticModel.h>\r\n" +
    "using namespace Urho3D;")]
internal class BELRAVELImportStaticModel
{
    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModel", EntryPoint="StaticModel_ApplyMaterialList_Import")]
    private static extern void StaticModel_ApplyMaterialList_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModel", EntryPoint="StaticModel_GetMaterial_Import")]
    private static extern void StaticModel_GetMaterial_Import();

    /// <summary>
    /// Overloads get distinct entry points whose suffix names their argument types, such as
    /// GetMaterial_Unsigned for the indexed getter and SetMaterial_UnsignedMaterial for the indexed
    /// setter.
    /// </summary>
    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModel", EntryPoint="StaticModel_GetMaterial_Unsigned_Import")]
    private static extern void StaticModel_GetMaterial_Unsigned_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModel", EntryPoint="StaticModel_GetModel_Import")]
    private static extern void StaticModel_GetModel_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModel", EntryPoint="StaticModel_GetNumGeometries_Import")]
    private static extern void StaticModel_GetNumGeometries_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModel", EntryPoint="StaticModel_GetOcclusionLodLevel_Import")]
    private static extern void StaticModel_GetOcclusionLodLevel_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModel", EntryPoint="StaticModel_IsInside_Import")]
    private static extern void StaticModel_IsInside_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModel", EntryPoint="StaticModel_IsInsideLocal_Import")]
    private static extern void StaticModel_IsInsideLocal_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModel", EntryPoint="StaticModel_SetMaterial_Import")]
    private static extern void StaticModel_SetMaterial_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModel", EntryPoint="StaticModel_SetMaterial_UnsignedMaterial_Import")]
    private static extern void StaticModel_SetMaterial_UnsignedMaterial_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModel", EntryPoint="StaticModel_SetModel_Import")]
    private static extern void StaticModel_SetModel_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModel", EntryPoint="StaticModel_SetOcclusionLodLevel_Import")]
    private static extern void StaticModel_SetOcclusionLodLevel_Import();

    /// <summary>
    /// fileName is a UTF8String pushed without ref after the component pointer. The call returns
    /// nothing, so no success flag reaches the caller.
    /// </summary>
    public static void StaticModel_ApplyMaterialList(NativePtr staticModel, UTF8String fileName)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModel);
            stack.Push(fileName);
            stack.Call(StaticModel_ApplyMaterialList_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// This overload pushes only the component pointer and pops the Material pointer; the indexed
    /// variant is a separate wrapper below.
    /// </summary>
    [return: CppType("Material*")]
    public static NativePtr StaticModel_GetMaterial(NativePtr staticModel)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModel);
            stack.Call(StaticModel_GetMaterial_Import, top);
            NativePtr _rv;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// CppBind maps this suffixed wrapper onto the C++ method GetMaterial, so its extra uint index
    /// picks the indexed overload. The index follows the component pointer on the stack.
    /// </summary>
    [return: CppType("Material*")]
    [CppBind(MethodName="GetMaterial")]
    public static NativePtr StaticModel_GetMaterial_Unsigned(NativePtr staticModel, uint index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModel);
            stack.Push(ref index);
            stack.Call(StaticModel_GetMaterial_Unsigned_Import, top);
            NativePtr _rv;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    [return: CppType("Model*")]
    public static NativePtr StaticModel_GetModel(NativePtr staticModel)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModel);
            stack.Call(StaticModel_GetModel_Import, top);
            NativePtr _rv;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The count comes back as a uint popped off the stack. The zero start is replaced by Pop.
    /// </summary>
    public static uint StaticModel_GetNumGeometries(NativePtr staticModel)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModel);
            stack.Call(StaticModel_GetNumGeometries_Import, top);
            uint _rv = 0;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Returns the level as a uint; SetOcclusionLodLevel pushes the same type, so values read here
    /// can be written back unchanged.
    /// </summary>
    public static uint StaticModel_GetOcclusionLodLevel(NativePtr staticModel)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModel);
            stack.Call(StaticModel_GetOcclusionLodLevel_Import, top);
            uint _rv = 0;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Pushes the component pointer and a Vector3, then pops a bool. The false start value is only
    /// a default that Pop overwrites.
    /// </summary>
    public static bool StaticModel_IsInside(NativePtr staticModel, Vector3 point)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModel);
            stack.Push(ref point);
            stack.Call(StaticModel_IsInside_Import, top);
            bool _rv = false;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The frame is identical to IsInside, and only the import differs, so any difference in how
    /// point is interpreted lies on the native side.
    /// </summary>
    public static bool StaticModel_IsInsideLocal(NativePtr staticModel, Vector3 point)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModel);
            stack.Push(ref point);
            stack.Call(StaticModel_IsInsideLocal_Import, top);
            bool _rv = false;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The single-material setter returns nothing, unlike the indexed overload below, which pops a
    /// bool.
    /// </summary>
    public static void StaticModel_SetMaterial(NativePtr staticModel, [CppType("Material*")] NativePtr material)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModel);
            stack.Push(ref material);
            stack.Call(StaticModel_SetMaterial_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// CppBind maps this onto C++ SetMaterial. The frame holds the component pointer, then the uint
    /// index, then the material pointer, and the bool result is popped after Call. Callers can
    /// check it, since the wrapper itself does not validate index.
    /// </summary>
    [CppBind(MethodName="SetMaterial")]
    public static bool StaticModel_SetMaterial_UnsignedMaterial(NativePtr staticModel, uint index, [CppType("Material*")] NativePtr material)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModel);
            stack.Push(ref index);
            stack.Push(ref material);
            stack.Call(StaticModel_SetMaterial_UnsignedMaterial_Import, top);
            bool _rv = false;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// model is marked as a Model pointer and pushed after the component, which is the same
    /// two-entry frame as SetMaterial.
    /// </summary>
    public static void StaticModel_SetModel(NativePtr staticModel, [CppType("Model*")] NativePtr model)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModel);
            stack.Push(ref model);
            stack.Call(StaticModel_SetModel_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// level is pushed as a uint, so negative values cannot be expressed from managed code.
    /// </summary>
    public static void StaticModel_SetOcclusionLodLevel(NativePtr staticModel, uint level)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModel);
            stack.Push(ref level);
            stack.Call(StaticModel_SetOcclusionLodLevel_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }
}

}
