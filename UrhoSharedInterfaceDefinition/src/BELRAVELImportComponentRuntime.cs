/*
 * Binds five native Component operations to static managed methods: reading the ID, querying
 * effective enabled and paused state, setting the paused flag, and marking a network update. All
 * five route through the singleton unmanaged memory stack. Each saves Top, pushes the component
 * pointer and any extra argument, calls the matching parameterless import with the saved mark,
 * pops a result when there is one, then restores Top in finally. The two void methods skip the
 * pop, so the restore in finally is what releases what they pushed.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoSharedInterfaceDefinition;

[CppAutoBind(IncludeCode = @"#include <Urho3D/Scene/Component.h>
using namespace Urho3D;")]
[WasmImport(Module = "BELRAVELImportComponentRuntime")]
internal class BELRAVELImportComponentRuntime
{
    public static uint Component_GetID(NativePtr component)
    {
        // Top is captured before any push so the finally block can drop every value this call
        // placed on the stack, which keeps the shared stack balanced for the next caller.
        UnmanagedMemoryStack memory = UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            memory.Push(ref component);
            memory.Call(Component_GetID_Import, top);
            uint return_value = default;
            memory.Pop(out return_value, top);
            return return_value;
        }
        finally
        {
            memory.Top = top;
        }
    }

    public static bool Component_IsEnabledEffective(NativePtr component)
    {
        UnmanagedMemoryStack memory = UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            memory.Push(ref component);
            memory.Call(Component_IsEnabledEffective_Import, top);
            bool return_value = default;
            memory.Pop(out return_value, top);
            return return_value;
        }
        finally
        {
            memory.Top = top;
        }
    }

    public static void Component_SetPaused(NativePtr component, bool paused)
    {
        UnmanagedMemoryStack memory = UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            memory.Push(ref component);
            // Pushes follow parameter order, component first and flag second; reordering them
            // would hand the import its arguments in the wrong slots.
            memory.Push(ref paused);
            memory.Call(Component_SetPaused_Import, top);
        }
        finally
        {
            memory.Top = top;
        }
    }

    public static bool Component_IsPausedEffective(NativePtr component)
    {
        UnmanagedMemoryStack memory = UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            memory.Push(ref component);
            memory.Call(Component_IsPausedEffective_Import, top);
            bool return_value = default;
            memory.Pop(out return_value, top);
            return return_value;
        }
        finally
        {
            memory.Top = top;
        }
    }

    public static void Component_MarkNetworkUpdate(NativePtr component)
    {
        UnmanagedMemoryStack memory = UnmanagedMemoryStack.Instance;
        int top = memory.Top;
        try
        {
            memory.Push(ref component);
            memory.Call(Component_MarkNetworkUpdate_Import, top);
        }
        finally
        {
            memory.Top = top;
        }
    }

    /// <summary>
    /// Each extern takes no parameters because arguments and results travel through the memory
    /// stack. Its EntryPoint names the import resolved in the BELRAVELImportComponentRuntime
    /// module.
    /// </summary>
    [DllImport("BELRAVELImportComponentRuntime", EntryPoint = "Component_GetID_Import")]
    [WasmImportLinkage]
    private extern static void Component_GetID_Import();

    [DllImport("BELRAVELImportComponentRuntime", EntryPoint = "Component_IsEnabledEffective_Import")]
    [WasmImportLinkage]
    private extern static void Component_IsEnabledEffective_Import();

    [DllImport("BELRAVELImportComponentRuntime", EntryPoint = "Component_SetPaused_Import")]
    [WasmImportLinkage]
    private extern static void Component_SetPaused_Import();

    [DllImport("BELRAVELImportComponentRuntime", EntryPoint = "Component_IsPausedEffective_Import")]
    [WasmImportLinkage]
    private extern static void Component_IsPausedEffective_Import();

    [DllImport("BELRAVELImportComponentRuntime", EntryPoint = "Component_MarkNetworkUpdate_Import")]
    [WasmImportLinkage]
    private extern static void Component_MarkNetworkUpdate_Import();
}
