using CodeGenerator;
using EngineCommon;

namespace EngineCaller;

    /// <summary>
    /// Each handler calls back the native function that game code registered on a script
    /// component, with the time step or node when it has one.
    /// </summary>
    [WasmExport(Prefix = "BELRAVELEngine")]
    unsafe class WasmEngineEvents
    {
        // No args
        public static void call_script_component_core_function(NativePtr func)
        {
            ((delegate* unmanaged<void>)(nint)func.Address)();
        }

        // Has args
        public static void call_script_component_update_function(NativePtr func, float timeStep)
        {
            ((delegate* unmanaged<float, void>)(nint)func.Address)(timeStep);
        }

        // Has args
        public static void call_script_component_trigger_function(NativePtr func, ulong node)
        {
            ((delegate* unmanaged<ulong, void>)(nint)func.Address)(node);
        }
    }
