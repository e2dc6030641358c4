using System;
using System.Runtime.InteropServices;
using Microsoft.Extensions.Logging;
using EngineCommon;
using BELRAVEL;
using BELRAVEL.Extension;
#if __CSCS__
using ClientCaller;
#endif

public class WasmIMEvents_Export {
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_friend_list_response_export")]
	public static void BELRAVEL_on_friend_list_response_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long requestId = 0;
		UTF8String payload = default;
		try {
			stack.Pop(out payload, bottom: bottom);
			stack.Pop(out requestId, bottom: bottom);
			ClientCaller.WasmIMEvents.on_friend_list_response(requestId, payload);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_on_friend_list_response_export(requestId={requestId}, payload:UTF8String(len={payload.Length})) error: {e}");
		}
		return;
	}
}
