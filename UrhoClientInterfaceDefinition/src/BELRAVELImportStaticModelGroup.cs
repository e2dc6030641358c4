/*
 * Manages the instance nodes of a static model group from managed code: add or remove one node,
 * clear them all, count them, and fetch one by index. Each wrapper saves the shared
 * UnmanagedMemoryStack Top, pushes the group pointer and any argument, calls a parameterless
 * import with the saved height, pops any result, and restores Top in finally, so the wrappers
 * leave the stack as they found it.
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
/// IncludeCode names only the group header, while Node pointers are described by CppType strings.
/// </summary>
[WasmImport(Module="BELRAVELImportStaticModelGroup")]
[CppAutoBind(IncludeCode=
    "#include <Urho3D/Graphics/StaticModelGroup.h>\r\n" +
    "using namespace Urho3D;")]
internal class BELRAVELImportStaticModelGroup
{
    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModelGroup", EntryPoint="StaticModelGroup_AddInstanceNode_Import")]
    private static extern void StaticModelGroup_AddInstanceNode_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModelGroup", EntryPoint="StaticModelGroup_GetInstanceNode_Import")]
    private static extern void StaticModelGroup_GetInstanceNode_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModelGroup", EntryPoint="StaticModelGroup_GetNumInstanceNodes_Import")]
    private static extern void StaticModelGroup_GetNumInstanceNodes_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModelGroup", EntryPoint="StaticModelGroup_RemoveAllInstanceNodes_Import")]
    private static extern void StaticModelGroup_RemoveAllInstanceNodes_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportStaticModelGroup", EntryPoint="StaticModelGroup_RemoveInstanceNode_Import")]
    private static extern void StaticModelGroup_RemoveInstanceNode_Import();

    /// <summary>
    /// Pushes the group pointer and then the node pointer marked as Node. Nothing is popped, so
    /// whether the node was added is not reported here.
    /// </summary>
    public static void StaticModelGroup_AddInstanceNode(NativePtr staticModelGroup, [CppType("Node*")] NativePtr node)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModelGroup);
            stack.Push(ref node);
            stack.Call(StaticModelGroup_AddInstanceNode_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Same frame as AddInstanceNode with a different import. The node is passed by pointer, not by
    /// index.
    /// </summary>
    public static void StaticModelGroup_RemoveInstanceNode(NativePtr staticModelGroup, [CppType("Node*")] NativePtr node)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModelGroup);
            stack.Push(ref node);
            stack.Call(StaticModelGroup_RemoveInstanceNode_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Only the group pointer is pushed, giving the smallest frame of these wrappers.
    /// </summary>
    public static void StaticModelGroup_RemoveAllInstanceNodes(NativePtr staticModelGroup)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModelGroup);
            stack.Call(StaticModelGroup_RemoveAllInstanceNodes_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The count is a uint popped after the call. It is the bound a caller would use for indices
    /// passed to GetInstanceNode.
    /// </summary>
    public static uint StaticModelGroup_GetNumInstanceNodes(NativePtr staticModelGroup)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModelGroup);
            stack.Call(StaticModelGroup_GetNumInstanceNodes_Import, top);
            uint _rv = 0;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The wrapper does no range check and passes index straight through after the group pointer.
    /// The Node pointer is popped relative to the saved height.
    /// </summary>
    [return: CppType("Node*")]
    public static NativePtr StaticModelGroup_GetInstanceNode(NativePtr staticModelGroup, uint index)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref staticModelGroup);
            stack.Push(ref index);
            stack.Call(StaticModelGroup_GetInstanceNode_Import, top);
            NativePtr _rv;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }
}

}
