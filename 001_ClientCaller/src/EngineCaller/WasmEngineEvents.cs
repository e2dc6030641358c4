using CodeGenerator;
using EngineCommon;

namespace EngineCaller;

    /// <summary>
    /// Every handler ignores its pointer, time step or node argument and returns without effect.
    /// </summary>
    [WasmExport(Prefix = "BELRAVELEngine")]
    class WasmEngineEvents
    {
        // None of these are actually implemented
        
        // No args
        public static void call_script_component_core_function(NativePtr func)
        {
        }

        // Has args
        public static void call_script_component_update_function(NativePtr func, float timeStep)
        {
        }

        // Has args
        public static void call_script_component_trigger_function(NativePtr func, ulong node)
        {
        }
    }
