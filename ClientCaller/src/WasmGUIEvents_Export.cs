using System;
using System.Runtime.InteropServices;
using Microsoft.Extensions.Logging;
using EngineCommon;
using BELRAVEL;
using BELRAVEL.Extension;
#if __CSCS__
using ClientCaller;
#endif

public class WasmGUIEvents_Export {
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_click_export")]
	public static void BELRAVEL_GUI_on_click_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		int button = 0;
		try {
			stack.Pop(out button, bottom: bottom);
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_click(controlPtr, button);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_click_export(controlPtr={controlPtr}, button={button}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_double_click_export")]
	public static void BELRAVEL_GUI_on_double_click_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		int button = 0;
		try {
			stack.Pop(out button, bottom: bottom);
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_double_click(controlPtr, button);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_double_click_export(controlPtr={controlPtr}, button={button}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_drag_export")]
	public static void BELRAVEL_GUI_on_drag_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		try {
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_drag(controlPtr);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_drag_export(controlPtr={controlPtr}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_drag_move_export")]
	public static void BELRAVEL_GUI_on_drag_move_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		int buttons = 0;
		int numButtons = 0;
		try {
			stack.Pop(out numButtons, bottom: bottom);
			stack.Pop(out buttons, bottom: bottom);
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_drag_move(controlPtr, buttons, numButtons);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_drag_move_export(controlPtr={controlPtr}, buttons={buttons}, numButtons={numButtons}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_drop_export")]
	public static void BELRAVEL_GUI_on_drop_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		long targetPtr = 0;
		try {
			stack.Pop(out targetPtr, bottom: bottom);
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_drop(controlPtr, targetPtr);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_drop_export(controlPtr={controlPtr}, targetPtr={targetPtr}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_focus_export")]
	public static void BELRAVEL_GUI_on_focus_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		try {
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_focus(controlPtr);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_focus_export(controlPtr={controlPtr}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_focus_lose_export")]
	public static void BELRAVEL_GUI_on_focus_lose_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		try {
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_focus_lose(controlPtr);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_focus_lose_export(controlPtr={controlPtr}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_input_export")]
	public static void BELRAVEL_GUI_on_input_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		UTF8String text = default;
		bool finished = false;
		try {
			stack.Pop(out finished, bottom: bottom);
			stack.Pop(out text, bottom: bottom);
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_input(controlPtr, text, finished);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_input_export(controlPtr={controlPtr}, text:UTF8String(len={text.Length}), finished={finished}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_key_down_export")]
	public static void BELRAVEL_GUI_on_key_down_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		int key = 0;
		int buttons = 0;
		int qualifiers = 0;
		bool repeat = false;
		try {
			stack.Pop(out repeat, bottom: bottom);
			stack.Pop(out qualifiers, bottom: bottom);
			stack.Pop(out buttons, bottom: bottom);
			stack.Pop(out key, bottom: bottom);
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_key_down(controlPtr, key, buttons, qualifiers, repeat);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_key_down_export(controlPtr={controlPtr}, key={key}, buttons={buttons}, qualifiers={qualifiers}, repeat={repeat}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_key_up_export")]
	public static void BELRAVEL_GUI_on_key_up_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		int key = 0;
		int buttons = 0;
		int qualifiers = 0;
		try {
			stack.Pop(out qualifiers, bottom: bottom);
			stack.Pop(out buttons, bottom: bottom);
			stack.Pop(out key, bottom: bottom);
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_key_up(controlPtr, key, buttons, qualifiers);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_key_up_export(controlPtr={controlPtr}, key={key}, buttons={buttons}, qualifiers={qualifiers}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_link_click_export")]
	public static void BELRAVEL_GUI_on_link_click_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		int button = 0;
		UTF8String linkId = default;
		try {
			stack.Pop(out linkId, bottom: bottom);
			stack.Pop(out button, bottom: bottom);
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_link_click(controlPtr, button, linkId);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_link_click_export(controlPtr={controlPtr}, button={button}, linkId:UTF8String(len={linkId.Length})) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_mouse_down_export")]
	public static void BELRAVEL_GUI_on_mouse_down_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		int button = 0;
		try {
			stack.Pop(out button, bottom: bottom);
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_mouse_down(controlPtr, button);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_mouse_down_export(controlPtr={controlPtr}, button={button}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_mouse_enter_export")]
	public static void BELRAVEL_GUI_on_mouse_enter_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		try {
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_mouse_enter(controlPtr);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_mouse_enter_export(controlPtr={controlPtr}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_mouse_leave_export")]
	public static void BELRAVEL_GUI_on_mouse_leave_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		try {
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_mouse_leave(controlPtr);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_mouse_leave_export(controlPtr={controlPtr}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_mouse_up_export")]
	public static void BELRAVEL_GUI_on_mouse_up_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		int button = 0;
		try {
			stack.Pop(out button, bottom: bottom);
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_mouse_up(controlPtr, button);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_mouse_up_export(controlPtr={controlPtr}, button={button}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_nanovg_canvas_render_export")]
	public static void BELRAVEL_GUI_on_nanovg_canvas_render_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		try {
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_nanovg_canvas_render(controlPtr);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_nanovg_canvas_render_export(controlPtr={controlPtr}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_pointer_wheel_changed_export")]
	public static void BELRAVEL_GUI_on_pointer_wheel_changed_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long targetId = 0;
		long originalSourceId = 0;
		float deltaX = 0;
		float deltaY = 0;
		float remainingX = 0;
		float remainingY = 0;
		float screenX = 0;
		float screenY = 0;
		int buttons = 0;
		int qualifiers = 0;
		try {
			stack.Pop(out qualifiers, bottom: bottom);
			stack.Pop(out buttons, bottom: bottom);
			stack.Pop(out screenY, bottom: bottom);
			stack.Pop(out screenX, bottom: bottom);
			stack.Pop(out remainingY, bottom: bottom);
			stack.Pop(out remainingX, bottom: bottom);
			stack.Pop(out deltaY, bottom: bottom);
			stack.Pop(out deltaX, bottom: bottom);
			stack.Pop(out originalSourceId, bottom: bottom);
			stack.Pop(out targetId, bottom: bottom);
			var tmp_result = ClientCaller.WasmGUIEvents.on_pointer_wheel_changed(targetId, originalSourceId, deltaX, deltaY, remainingX, remainingY, screenX, screenY, buttons, qualifiers);
			stack.Push(ref tmp_result);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_pointer_wheel_changed_export(targetId={targetId}, originalSourceId={originalSourceId}, deltaX={deltaX}, deltaY={deltaY}, remainingX={remainingX}, remainingY={remainingY}, screenX={screenX}, screenY={screenY}, buttons={buttons}, qualifiers={qualifiers}) error: {e}");
			var tmp_result = false;
			stack.Push(ref tmp_result);
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_scroll_export")]
	public static void BELRAVEL_GUI_on_scroll_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		float scroll = 0;
		try {
			stack.Pop(out scroll, bottom: bottom);
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_scroll(controlPtr, scroll);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_scroll_export(controlPtr={controlPtr}, scroll={scroll}) error: {e}");
		}
		return;
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_GUI_on_size_change_export")]
	public static void BELRAVEL_GUI_on_size_change_export() {
		var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
		var bottom = stack.Start;
		long controlPtr = 0;
		ClientCaller.IntVector2 size = default;
		try {
			stack.Pop(out size, bottom: bottom);
			stack.Pop(out controlPtr, bottom: bottom);
			ClientCaller.WasmGUIEvents.on_size_change(controlPtr, size);
		} catch (Exception e) {
			ClientCaller.BELRAVELImportLog.log((int)LogLevel.Error, $"BELRAVEL_GUI_on_size_change_export(controlPtr={controlPtr}, size={size}) error: {e}");
		}
		return;
	}
}
