/*
 * Wraps three native component queries as static methods over the shared unmanaged memory stack:
 * the component ID, its replication flag, and an array of replicated component snapshots for a
 * node. Each method saves the stack's Top, pushes its arguments in parameter order and calls a
 * parameterless extern import with that mark. It then pops the result from the same mark and
 * resets Top in finally.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace UrhoSharedInterfaceDefinition;

[WasmImport(Module = "BELRAVELImportComponent")]
internal class BELRAVELImportComponent
{
    /// <summary>
    /// Returns the component ID.
    /// </summary>
    public static uint component_get_id(NativePtr component)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack memory = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            memory.Push(ref component);
            memory.Call(component_get_id_Import, top);
            uint return_value = default;
            memory.Pop(out return_value, top);
            return return_value;
        }
        finally
        {
            memory.Top = top;
        }
    }

    [DllImport("BELRAVELImportComponent", EntryPoint = "component_get_id_Import")]
    [WasmImportLinkage]
    private extern static void component_get_id_Import();

    /// <summary>
    /// Returns whether participates in network replication or not.
    /// </summary>
    public static bool component_is_replicated(NativePtr component)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack memory = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            memory.Push(ref component);
            memory.Call(component_is_replicated_Import, top);
            bool return_value = default;
            memory.Pop(out return_value, top);
            return return_value;
        }
        finally
        {
            memory.Top = top;
        }
    }

    [DllImport("BELRAVELImportComponent", EntryPoint = "component_is_replicated_Import")]
    [WasmImportLinkage]
    private extern static void component_is_replicated_Import();

    /// <summary>
    /// The extern can sit before its wrapper because member order inside a C# class does not affect
    /// binding; the EntryPoint string is what ties it to the native export.
    /// </summary>
    [DllImport("BELRAVELImportComponent", EntryPoint = "component_get_snapshots_Import")]
    [WasmImportLinkage]
    private extern static void component_get_snapshots_Import();

    /// <summary>
    /// Get replicated component snapshots from Urho3D node
    /// </summary>
    [CppManual]
    [return: WasmCppReturn(CppReturnKind.Array)]
    public static ReplicatedComponentSnapshot[] component_get_snapshots(ulong node, bool recursive, bool replicated_only)
    {
        BELRAVEL.Extension.UnmanagedMemoryStack memory = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            // The node is pushed as a raw ulong value rather than a NativePtr, followed by the two
            // flags in this order. That order cannot change unless the native side changes with
            // it.
            memory.Push(ref node);
            memory.Push(ref recursive);
            memory.Push(ref replicated_only);
            memory.Call(component_get_snapshots_Import, top);
            ReplicatedComponentSnapshot[] return_value = default;
            // The return attribute marks this result as an array return for the native binding.
            memory.Pop(out return_value, top);
            return return_value;
        }
        finally
        {
            memory.Top = top;
        }
    }
}
