/*
 * Each entry point carries one input or lifecycle event from native code into WasmCommonEvents.
 * Arguments arrive on the shared UnmanagedMemoryStack and are popped against the Start position
 * captured on entry. They are read in the reverse of the handler's parameter order, so the last
 * parameter comes off first. The handlers return nothing and no value is pushed back; a failure is
 * logged at level 4 with whatever arguments had been read, and nothing on the stack tells the
 * caller it happened.
 */
using System;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using EngineCommon;
using ClientCaller;

/// <summary>
/// Each method only unpacks stack values and forwards them to the matching WasmCommonEvents
/// handler.
/// </summary>
public class WasmCommonEvents_Export {
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_key_down_export")]
	public static void BELRAVEL_on_key_down_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		int key = 0;
		int buttons = 0;
		int qualifiers = 0;
		// All four start at their defaults so the failure log can print them even when a Pop
		// throws part-way.
		bool repeat = false;
		try {
			// The pop order repeat, qualifiers, buttons, key is the exact reverse of the
			// on_key_down parameter list. Reordering these lines would hand a value to the wrong
			// parameter.
			stack.Pop<bool>(out repeat, startSP);
			stack.Pop<int>(out qualifiers, startSP);
			stack.Pop<int>(out buttons, startSP);
			stack.Pop<int>(out key, startSP);
			WasmCommonEvents.on_key_down(key, buttons, qualifiers, repeat);
		}
		catch (Exception ex) {
			// Worked example: if popping buttons throws, repeat and qualifiers have already been
			// read and show real values, while buttons and key still show 0.
			BELRAVELImportLog.log(4, $"BELRAVEL_on_key_down_export(key={key}, buttons={buttons}, qualifiers={qualifiers}, repeat={repeat}) error: {ex}");
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_key_up_export")]
	public static void BELRAVEL_on_key_up_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		int key = 0;
		int buttons = 0;
		int qualifiers = 0;
		try {
			// Key-up has no repeat flag, so popping starts at qualifiers.
			stack.Pop<int>(out qualifiers, startSP);
			stack.Pop<int>(out buttons, startSP);
			stack.Pop<int>(out key, startSP);
			WasmCommonEvents.on_key_up(key, buttons, qualifiers);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVEL_on_key_up_export(key={key}, buttons={buttons}, qualifiers={qualifiers}) error: {ex}");
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_mouse_down_export")]
	public static void BELRAVEL_on_mouse_down_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		int button = 0;
		int buttons = 0;
		int qualifiers = 0;
		try {
			stack.Pop<int>(out qualifiers, startSP);
			stack.Pop<int>(out buttons, startSP);
			// Mouse down, move and up take the same three ints; button is popped last because it
			// is the first parameter.
			stack.Pop<int>(out button, startSP);
			WasmCommonEvents.on_mouse_down(button, buttons, qualifiers);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVEL_on_mouse_down_export(button={button}, buttons={buttons}, qualifiers={qualifiers}) error: {ex}");
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_mouse_move_export")]
	public static void BELRAVEL_on_mouse_move_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		int button = 0;
		int buttons = 0;
		int qualifiers = 0;
		try {
			stack.Pop<int>(out qualifiers, startSP);
			stack.Pop<int>(out buttons, startSP);
			stack.Pop<int>(out button, startSP);
			WasmCommonEvents.on_mouse_move(button, buttons, qualifiers);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVEL_on_mouse_move_export(button={button}, buttons={buttons}, qualifiers={qualifiers}) error: {ex}");
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_mouse_up_export")]
	public static void BELRAVEL_on_mouse_up_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		int button = 0;
		int buttons = 0;
		int qualifiers = 0;
		try {
			stack.Pop<int>(out qualifiers, startSP);
			stack.Pop<int>(out buttons, startSP);
			stack.Pop<int>(out button, startSP);
			WasmCommonEvents.on_mouse_up(button, buttons, qualifiers);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVEL_on_mouse_up_export(button={button}, buttons={buttons}, qualifiers={qualifiers}) error: {ex}");
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_mouse_wheel_export")]
	public static void BELRAVEL_on_mouse_wheel_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		int wheel = 0;
		int buttons = 0;
		int qualifiers = 0;
		try {
			stack.Pop<int>(out qualifiers, startSP);
			stack.Pop<int>(out buttons, startSP);
			// Wheel takes the place of button and is likewise popped last.
			stack.Pop<int>(out wheel, startSP);
			WasmCommonEvents.on_mouse_wheel(wheel, buttons, qualifiers);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVEL_on_mouse_wheel_export(wheel={wheel}, buttons={buttons}, qualifiers={qualifiers}) error: {ex}");
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_orientation_changed_export")]
	public static void BELRAVEL_on_orientation_changed_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		int screenOrientation = 0;
		try {
			// A single int, so there is no ordering to keep.
			stack.Pop<int>(out screenOrientation, startSP);
			WasmCommonEvents.on_orientation_changed(screenOrientation);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVEL_on_orientation_changed_export(screenOrientation={screenOrientation}) error: {ex}");
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_screen_resolution_changed_export")]
	public static void BELRAVEL_on_screen_resolution_changed_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		int width = 0;
		int height = 0;
		try {
			// Height is popped before width, the reverse of the (width, height) parameter order.
			stack.Pop<int>(out height, startSP);
			stack.Pop<int>(out width, startSP);
			WasmCommonEvents.on_screen_resolution_changed(width, height);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVEL_on_screen_resolution_changed_export(width={width}, height={height}) error: {ex}");
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_runtime_mcp_request_export")]
	public static void BELRAVEL_runtime_mcp_request_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		long requestId = 0;
		UTF8String requestJson = default;
		try {
			// The JSON string is popped before the long id, the reverse of the (requestId,
			// requestJson) parameter order.
			stack.Pop(out requestJson, startSP);
			stack.Pop<long>(out requestId, startSP);
			WasmCommonEvents.runtime_mcp_request(requestId, requestJson);
		}
		catch (Exception ex) {
			// Only the request id and the JSON length are logged, not the JSON text.
			BELRAVELImportLog.log(4, $"BELRAVEL_runtime_mcp_request_export(requestId={requestId}, requestJson:UTF8String(len={requestJson.Length})) error: {ex}");
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_ui_authoring_runtime_initialize_export")]
	public static void BELRAVEL_ui_authoring_runtime_initialize_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		try {
			// Takes no arguments and returns no result, so the only work here is the call itself
			// and its failure log.
			WasmCommonEvents.ui_authoring_runtime_initialize();
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVEL_ui_authoring_runtime_initialize_export() error: {ex}");
		}
	}

}
