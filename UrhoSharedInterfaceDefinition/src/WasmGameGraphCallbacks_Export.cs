/*
 * Native-callable entry points through which the engine invokes the game-graph callbacks. Each one
 * reads its arguments from the shared UnmanagedMemoryStack starting at Start and forwards them to
 * the matching WasmGameGraphCallbacks method. Any exception is logged through BELRAVELImportLog
 * and not rethrown, because an exception escaping an UnmanagedCallersOnly method ends the process.
 * Of the three exports, only the collision filter pushes a value back onto the stack.
 */
using System;
using System.Runtime.InteropServices;

#nullable enable

public class WasmGameGraphCallbacks_Export
{
    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GAMEGRAPH_CALLBACKS_rigid_body_collision_filter_export")]
    public static void BELRAVEL_GAMEGRAPH_CALLBACKS_rigid_body_collision_filter_export()
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int offset = stack.Start;
        // The locals start at default so the error message can print whatever was read before a
        // failure.
        int callbackId = default;
        EngineCommon.NativePtr otherBody = default;
        UrhoSharedInterfaceDefinition.Vector3 contactPoint = default;

        try
        {
            // Arguments are popped in reverse order of the parameter list: contactPoint, then
            // otherBody, then callbackId.
            stack.Pop(out contactPoint, offset);
            stack.Pop(out otherBody, offset);
            stack.Pop(out callbackId, offset);

            var result = UrhoSharedInterfaceDefinition.WasmGameGraphCallbacks.rigid_body_collision_filter(callbackId, otherBody, contactPoint);
            // The filter result is pushed onto the stack, where the engine side picks it up after
            // this export returns.
            stack.Push(ref result);
        }
        catch (Exception ex)
        {
            UrhoSharedInterfaceDefinition.BELRAVELImportLog.log(0x4, $"BELRAVEL_GAMEGRAPH_CALLBACKS_rigid_body_collision_filter_export(callbackId={callbackId}, otherBody={otherBody}, contactPoint={contactPoint}) error: {ex}");
            // A false result is still pushed on failure, so the caller finds a value where it
            // expects one.
            bool result = default;
            stack.Push(ref result);
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GAMEGRAPH_CALLBACKS_script_component_core_export")]
    public static void BELRAVEL_GAMEGRAPH_CALLBACKS_script_component_core_export()
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int offset = stack.Start;
        int callbackId = default;

        try
        {
            stack.Pop(out callbackId, offset);

            UrhoSharedInterfaceDefinition.WasmGameGraphCallbacks.script_component_core(callbackId);
        }
        catch (Exception ex)
        {
            UrhoSharedInterfaceDefinition.BELRAVELImportLog.log(0x4, $"BELRAVEL_GAMEGRAPH_CALLBACKS_script_component_core_export(callbackId={callbackId}) error: {ex}");
        }
    }

    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GAMEGRAPH_CALLBACKS_script_component_update_export")]
    public static void BELRAVEL_GAMEGRAPH_CALLBACKS_script_component_update_export()
    {
        BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
        int offset = stack.Start;
        int callbackId = default;
        float timeStep = default;

        try
        {
            // The pops again run in reverse order: timeStep first, then callbackId.
            stack.Pop(out timeStep, offset);
            stack.Pop(out callbackId, offset);

            UrhoSharedInterfaceDefinition.WasmGameGraphCallbacks.script_component_update(callbackId, timeStep);
        }
        catch (Exception ex)
        {
            UrhoSharedInterfaceDefinition.BELRAVELImportLog.log(0x4, $"BELRAVEL_GAMEGRAPH_CALLBACKS_script_component_update_export(callbackId={callbackId}, timeStep={timeStep}) error: {ex}");
        }
    }
}
