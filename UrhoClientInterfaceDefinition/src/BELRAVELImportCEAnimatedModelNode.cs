/*
 * Exposes animated-model operations to managed code by calling host functions imported into a
 * WebAssembly module: bone lookup, sockets, baked animation paths and attached addition models.
 * Every public wrapper follows one calling convention. It records the current top of the shared
 * UnmanagedMemoryStack, pushes its arguments in declaration order, hands a parameterless extern
 * import to Call with that recorded top, pops any result, and resets Top in a finally block.
 * Because the imports take no CLR parameters, all data crosses the boundary through that shared
 * stack, so each wrapper's push order must match the order the host side reads. Since the stack is
 * a single shared instance, each wrapper must restore Top before another call reuses it.
 */
namespace UrhoClientInterfaceDefinition;
using global::EngineCommon;
using global::System.Drawing;
using global::System.Numerics;
using Real = System.Single;

/// <summary>
/// The module name here equals the library name given to every DllImport below, so keep the two
/// identical when adding an import.
/// </summary>
[CodeGenerator.WasmImport(Module = "BELRAVELImportCEAnimatedModelNode")]
internal class BELRAVELImportCEAnimatedModelNode
{
    /// <summary>
    /// Each extern is declared with no parameters and no return value, so arguments and results
    /// travel only through the memory stack. The EntryPoint string is the symbol the host must
    /// export, and WasmImportLinkage makes the declaration bind as a WebAssembly import instead of
    /// a dynamic library load.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("BELRAVELImportCEAnimatedModelNode", EntryPoint = "CEAnimatedModel_AttachAdditionModel_Import"), System.Runtime.InteropServices.WasmImportLinkage]
    private static extern void CEAnimatedModel_AttachAdditionModel_Import();

    [System.Runtime.InteropServices.DllImport("BELRAVELImportCEAnimatedModelNode", EntryPoint = "CEAnimatedModel_ComputeBakedAnimationPath_Import"), System.Runtime.InteropServices.WasmImportLinkage]
    private static extern void CEAnimatedModel_ComputeBakedAnimationPath_Import();

    [System.Runtime.InteropServices.DllImport("BELRAVELImportCEAnimatedModelNode", EntryPoint = "CEAnimatedModel_DetachAdditionModel_Import"), System.Runtime.InteropServices.WasmImportLinkage]
    private static extern void CEAnimatedModel_DetachAdditionModel_Import();

    [System.Runtime.InteropServices.DllImport("BELRAVELImportCEAnimatedModelNode", EntryPoint = "CEAnimatedModel_GetBoneByIndex_Import"), System.Runtime.InteropServices.WasmImportLinkage]
    private static extern void CEAnimatedModel_GetBoneByIndex_Import();

    [System.Runtime.InteropServices.DllImport("BELRAVELImportCEAnimatedModelNode", EntryPoint = "CEAnimatedModel_GetBoneByName_Import"), System.Runtime.InteropServices.WasmImportLinkage]
    private static extern void CEAnimatedModel_GetBoneByName_Import();

    [System.Runtime.InteropServices.DllImport("BELRAVELImportCEAnimatedModelNode", EntryPoint = "CEAnimatedModel_GetBoneIndexByHash_Import"), System.Runtime.InteropServices.WasmImportLinkage]
    private static extern void CEAnimatedModel_GetBoneIndexByHash_Import();

    [System.Runtime.InteropServices.DllImport("BELRAVELImportCEAnimatedModelNode", EntryPoint = "CEAnimatedModel_GetBoneIndexByName_Import"), System.Runtime.InteropServices.WasmImportLinkage]
    private static extern void CEAnimatedModel_GetBoneIndexByName_Import();

    [System.Runtime.InteropServices.DllImport("BELRAVELImportCEAnimatedModelNode", EntryPoint = "CEAnimatedModel_GetBoneNameByIndex_Import"), System.Runtime.InteropServices.WasmImportLinkage]
    private static extern void CEAnimatedModel_GetBoneNameByIndex_Import();

    [System.Runtime.InteropServices.DllImport("BELRAVELImportCEAnimatedModelNode", EntryPoint = "CEAnimatedModel_GetBoneNameHashByIndex_Import"), System.Runtime.InteropServices.WasmImportLinkage]
    private static extern void CEAnimatedModel_GetBoneNameHashByIndex_Import();

    [System.Runtime.InteropServices.DllImport("BELRAVELImportCEAnimatedModelNode", EntryPoint = "CEAnimatedModel_GetBoneNode_Import"), System.Runtime.InteropServices.WasmImportLinkage]
    private static extern void CEAnimatedModel_GetBoneNode_Import();

    [System.Runtime.InteropServices.DllImport("BELRAVELImportCEAnimatedModelNode", EntryPoint = "CEAnimatedModel_GetNumBones_Import"), System.Runtime.InteropServices.WasmImportLinkage]
    private static extern void CEAnimatedModel_GetNumBones_Import();

    [System.Runtime.InteropServices.DllImport("BELRAVELImportCEAnimatedModelNode", EntryPoint = "CEAnimatedModel_GetRootBoneIndex_Import"), System.Runtime.InteropServices.WasmImportLinkage]
    private static extern void CEAnimatedModel_GetRootBoneIndex_Import();

    [System.Runtime.InteropServices.DllImport("BELRAVELImportCEAnimatedModelNode", EntryPoint = "CEAnimatedModel_GetSocket_Import"), System.Runtime.InteropServices.WasmImportLinkage]
    private static extern void CEAnimatedModel_GetSocket_Import();

    /// <summary>
    /// Pushes the model pointer and then the bone name, and returns a 64-bit value produced by the
    /// host. Unlike most wrappers here, it carries no CppManual attribute.
    /// </summary>
    public static ulong CEAnimatedModel_GetBoneNode(NativePtr animatedModel, UTF8String boneName)
    {
        // Every wrapper in this class uses this one instance, so anything left above the recorded
        // top would shift the frame of the next call.
        var __MemoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        // The value of top serves as the frame base: Call and Pop both receive it, and the finally
        // block writes it back. For example, if Top is 64 on entry, it is 64 again on return,
        // whatever was pushed or popped in between.
        int top = __MemoryStack__.Top;
        try
        {
            // Value-type arguments are pushed by reference, and the model pointer always goes
            // first, so the host sees it as the first argument.
            __MemoryStack__.Push(ref animatedModel);
            // Strings use the Push overload that takes no ref, unlike the value-type arguments.
            __MemoryStack__.Push(boneName);
            // The import is not invoked directly but passed to Call together with top, so Call
            // runs it against the frame that starts at top.
            __MemoryStack__.Call(global::UrhoClientInterfaceDefinition.BELRAVELImportCEAnimatedModelNode.CEAnimatedModel_GetBoneNode_Import, top);
            ulong _;
            // Pop reads the result using the same top that was given to Call. It must therefore
            // come after Call and before the finally block resets Top.
            __MemoryStack__.Pop(out _, top);
            return _;
        }
        finally
        {
            // This runs even if Call or Pop throws, so a failed host call does not leave pushed
            // data on the shared stack.
            __MemoryStack__.Top = top;
        }
    }

    /// <summary>
    /// Pushes the pointer and a uint index and returns the bone name as a UTF8String. Here the
    /// result local is set to default before Pop, unlike in the other wrappers.
    /// </summary>
    [CodeGenerator.CppManual]
    public static UTF8String CEAnimatedModel_GetBoneNameByIndex(NativePtr animatedModel, uint index)
    {
        var __MemoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = __MemoryStack__.Top;
        try
        {
            __MemoryStack__.Push(ref animatedModel);
            __MemoryStack__.Push(ref index);
            __MemoryStack__.Call(global::UrhoClientInterfaceDefinition.BELRAVELImportCEAnimatedModelNode.CEAnimatedModel_GetBoneNameByIndex_Import, top);
            UTF8String _ = default;
            __MemoryStack__.Pop(out _, top);
            return _;
        }
        finally
        {
            __MemoryStack__.Top = top;
        }
    }

    /// <summary>
    /// Returns the bone's name hash as a uint. The reverse lookup, GetBoneIndexByHash, takes a
    /// StringHash rather than a uint.
    /// </summary>
    [CodeGenerator.CppManual]
    public static uint CEAnimatedModel_GetBoneNameHashByIndex(NativePtr animatedModel, uint index)
    {
        var __MemoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = __MemoryStack__.Top;
        try
        {
            __MemoryStack__.Push(ref animatedModel);
            __MemoryStack__.Push(ref index);
            __MemoryStack__.Call(global::UrhoClientInterfaceDefinition.BELRAVELImportCEAnimatedModelNode.CEAnimatedModel_GetBoneNameHashByIndex_Import, top);
            uint _;
            __MemoryStack__.Pop(out _, top);
            return _;
        }
        finally
        {
            __MemoryStack__.Top = top;
        }
    }

    /// <summary>
    /// Same frame layout as GetBoneNode (pointer, then name), but a uint index is popped instead of
    /// a ulong.
    /// </summary>
    [CodeGenerator.CppManual]
    public static uint CEAnimatedModel_GetBoneIndexByName(NativePtr animatedModel, UTF8String boneName)
    {
        var __MemoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = __MemoryStack__.Top;
        try
        {
            __MemoryStack__.Push(ref animatedModel);
            __MemoryStack__.Push(boneName);
            __MemoryStack__.Call(global::UrhoClientInterfaceDefinition.BELRAVELImportCEAnimatedModelNode.CEAnimatedModel_GetBoneIndexByName_Import, top);
            uint _;
            __MemoryStack__.Pop(out _, top);
            return _;
        }
        finally
        {
            __MemoryStack__.Top = top;
        }
    }

    /// <summary>
    /// StringHash is pushed by reference like the other value types, right after the model pointer.
    /// </summary>
    [CodeGenerator.CppManual]
    public static uint CEAnimatedModel_GetBoneIndexByHash(NativePtr animatedModel, StringHash boneNameHash)
    {
        var __MemoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = __MemoryStack__.Top;
        try
        {
            __MemoryStack__.Push(ref animatedModel);
            __MemoryStack__.Push(ref boneNameHash);
            __MemoryStack__.Call(global::UrhoClientInterfaceDefinition.BELRAVELImportCEAnimatedModelNode.CEAnimatedModel_GetBoneIndexByHash_Import, top);
            uint _;
            __MemoryStack__.Pop(out _, top);
            return _;
        }
        finally
        {
            __MemoryStack__.Top = top;
        }
    }

    /// <summary>
    /// Pushes the pointer and socket name and pops a whole SocketSnapshot struct from the stack.
    /// The WasmCppReturn attribute tags this result with the StdVector return kind for the code
    /// generator.
    /// </summary>
    [CodeGenerator.CppManual]
    [return: CodeGenerator.WasmCppReturn(CodeGenerator.CppReturnKind.StdVector)]
    public static SocketSnapshot CEAnimatedModel_GetSocket(NativePtr animatedModel, UTF8String socketName)
    {
        var __MemoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = __MemoryStack__.Top;
        try
        {
            __MemoryStack__.Push(ref animatedModel);
            __MemoryStack__.Push(socketName);
            __MemoryStack__.Call(global::UrhoClientInterfaceDefinition.BELRAVELImportCEAnimatedModelNode.CEAnimatedModel_GetSocket_Import, top);
            SocketSnapshot _;
            __MemoryStack__.Pop(out _, top);
            return _;
        }
        finally
        {
            __MemoryStack__.Top = top;
        }
    }

    /// <summary>
    /// Only the model pointer is pushed, and the bone count comes back as a uint.
    /// </summary>
    [CodeGenerator.CppManual]
    public static uint CEAnimatedModel_GetNumBones(NativePtr animatedModel)
    {
        var __MemoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = __MemoryStack__.Top;
        try
        {
            __MemoryStack__.Push(ref animatedModel);
            __MemoryStack__.Call(global::UrhoClientInterfaceDefinition.BELRAVELImportCEAnimatedModelNode.CEAnimatedModel_GetNumBones_Import, top);
            uint _;
            __MemoryStack__.Pop(out _, top);
            return _;
        }
        finally
        {
            __MemoryStack__.Top = top;
        }
    }

    /// <summary>
    /// Same single-argument frame as GetNumBones. The popped uint is the root bone's index.
    /// </summary>
    [CodeGenerator.CppManual]
    public static uint CEAnimatedModel_GetRootBoneIndex(NativePtr animatedModel)
    {
        var __MemoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = __MemoryStack__.Top;
        try
        {
            __MemoryStack__.Push(ref animatedModel);
            __MemoryStack__.Call(global::UrhoClientInterfaceDefinition.BELRAVELImportCEAnimatedModelNode.CEAnimatedModel_GetRootBoneIndex_Import, top);
            uint _;
            __MemoryStack__.Pop(out _, top);
            return _;
        }
        finally
        {
            __MemoryStack__.Top = top;
        }
    }

    /// <summary>
    /// The index goes to the host as given, with no bounds check against GetNumBones on this side.
    /// The popped BoneSnapshot has the same return-kind tag as GetSocket.
    /// </summary>
    [CodeGenerator.CppManual]
    [return: CodeGenerator.WasmCppReturn(CodeGenerator.CppReturnKind.StdVector)]
    public static BoneSnapshot CEAnimatedModel_GetBoneByIndex(NativePtr animatedModel, uint index)
    {
        var __MemoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = __MemoryStack__.Top;
        try
        {
            __MemoryStack__.Push(ref animatedModel);
            __MemoryStack__.Push(ref index);
            __MemoryStack__.Call(global::UrhoClientInterfaceDefinition.BELRAVELImportCEAnimatedModelNode.CEAnimatedModel_GetBoneByIndex_Import, top);
            BoneSnapshot _;
            __MemoryStack__.Pop(out _, top);
            return _;
        }
        finally
        {
            __MemoryStack__.Top = top;
        }
    }

    /// <summary>
    /// Identical to GetBoneByIndex except that a name string replaces the uint index in the second
    /// slot.
    /// </summary>
    [CodeGenerator.CppManual]
    [return: CodeGenerator.WasmCppReturn(CodeGenerator.CppReturnKind.StdVector)]
    public static BoneSnapshot CEAnimatedModel_GetBoneByName(NativePtr animatedModel, UTF8String boneName)
    {
        var __MemoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = __MemoryStack__.Top;
        try
        {
            __MemoryStack__.Push(ref animatedModel);
            __MemoryStack__.Push(boneName);
            __MemoryStack__.Call(global::UrhoClientInterfaceDefinition.BELRAVELImportCEAnimatedModelNode.CEAnimatedModel_GetBoneByName_Import, top);
            BoneSnapshot _;
            __MemoryStack__.Pop(out _, top);
            return _;
        }
        finally
        {
            __MemoryStack__.Top = top;
        }
    }

    /// <summary>
    /// Takes a string and returns a string, with no CppManual attribute. The result local is not
    /// pre-initialized before Pop.
    /// </summary>
    public static UTF8String CEAnimatedModel_ComputeBakedAnimationPath(NativePtr animatedModel, UTF8String animName)
    {
        var __MemoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = __MemoryStack__.Top;
        try
        {
            __MemoryStack__.Push(ref animatedModel);
            __MemoryStack__.Push(animName);
            __MemoryStack__.Call(global::UrhoClientInterfaceDefinition.BELRAVELImportCEAnimatedModelNode.CEAnimatedModel_ComputeBakedAnimationPath_Import, top);
            UTF8String _;
            __MemoryStack__.Pop(out _, top);
            return _;
        }
        finally
        {
            __MemoryStack__.Top = top;
        }
    }

    /// <summary>
    /// Pushes three arguments in this order: model pointer, prefab pointer, then the bool. All
    /// three go by reference, and a ulong is popped as the result.
    /// </summary>
    [CodeGenerator.CppManual]
    public static ulong CEAnimatedModel_AttachAdditionModel(NativePtr animatedModel, NativePtr additionPrefab, bool cullHostMesh)
    {
        var __MemoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = __MemoryStack__.Top;
        try
        {
            __MemoryStack__.Push(ref animatedModel);
            __MemoryStack__.Push(ref additionPrefab);
            // The bool is pushed by reference like the other value types, so it occupies the third
            // slot after the two pointers.
            __MemoryStack__.Push(ref cullHostMesh);
            __MemoryStack__.Call(global::UrhoClientInterfaceDefinition.BELRAVELImportCEAnimatedModelNode.CEAnimatedModel_AttachAdditionModel_Import, top);
            ulong _;
            __MemoryStack__.Pop(out _, top);
            return _;
        }
        finally
        {
            __MemoryStack__.Top = top;
        }
    }

    /// <summary>
    /// Takes a ulong, the same type AttachAdditionModel returns. Its frame holds only that value,
    /// and nothing is popped because the wrapper has no result.
    /// </summary>
    [CodeGenerator.CppManual]
    public static void CEAnimatedModel_DetachAdditionModel(ulong attachment)
    {
        var __MemoryStack__ = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = __MemoryStack__.Top;
        try
        {
            __MemoryStack__.Push(ref attachment);
            __MemoryStack__.Call(global::UrhoClientInterfaceDefinition.BELRAVELImportCEAnimatedModelNode.CEAnimatedModel_DetachAdditionModel_Import, top);
        }
        finally
        {
            // Top is restored here even though nothing was popped, which discards the pushed
            // attachment value.
            __MemoryStack__.Top = top;
        }
    }

}
