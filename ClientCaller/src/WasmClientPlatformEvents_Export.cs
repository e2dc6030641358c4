/*
 * Forwards a platform change notice from the script host to WasmClientPlatformEvents.changed,
 * passing the one JSON string popped from the shared stack. It pushes nothing back, even when the
 * handler throws; a failure is only logged.
 */
using System;
using BELRAVEL.Extension;
using ClientInterfaceDefinition;
using ClientCaller;
using EngineCommon;
using System.Runtime.InteropServices;
using static System.Runtime.InteropServices.JavaScript.JSType;
using LogLevel = ClientCaller.BELRAVELImportLog.LogLevel;

public class WasmClientPlatformEvents_Export
{
	
	/// <summary>
	/// exports to TypeScript: BELRAVEL_PLATFORM_changed
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_PLATFORM_changed_export")]
	public static void BELRAVEL_PLATFORM_changed_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		UTF8String json = default;
		try
		{
			stack.Pop(out json, stackStartOriginal);
			WasmClientPlatformEvents.changed(json);
		}
		catch (System.Exception ex)
		{
			// Only the JSON length is logged, which keeps the payload text out of the log.
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVEL_PLATFORM_changed_export(json:UTF8String(len={json.Length})) error: {ex}");
		}
	}

}
