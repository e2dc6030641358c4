using System;
using System.Runtime.InteropServices;
using Microsoft.Extensions.Logging;
using EngineCommon;
using BELRAVEL;
using BELRAVEL.Extension;
#if __CSCS__
using ClientCaller;
using EngineCaller;
#endif

public class WasmEngineEvents_Export {
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELEngine_call_script_component_core_function_export")]
	public static void BELRAVELEngine_call_script_component_core_function_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		NativePtr func = default;
		try {
			stack.Pop(out func, bottom: bottom);
			EngineCaller.WasmEngineEvents.call_script_component_core_function(func);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVELEngine_call_script_component_core_function_export(func={func}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELEngine_call_script_component_trigger_function_export")]
	public static void BELRAVELEngine_call_script_component_trigger_function_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		NativePtr func = default;
		ulong node = 0;
		try {
			stack.Pop(out node, bottom: bottom);
			stack.Pop(out func, bottom: bottom);
			EngineCaller.WasmEngineEvents.call_script_component_trigger_function(func, node);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVELEngine_call_script_component_trigger_function_export(func={func}, node={node}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELEngine_call_script_component_update_function_export")]
	public static void BELRAVELEngine_call_script_component_update_function_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		NativePtr func = default;
		float timeStep = 0;
		try {
			stack.Pop(out timeStep, bottom: bottom);
			stack.Pop(out func, bottom: bottom);
			EngineCaller.WasmEngineEvents.call_script_component_update_function(func, timeStep);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVELEngine_call_script_component_update_function_export(func={func}, timeStep={timeStep}) error: {e}");
		}
		return;
	}
}
