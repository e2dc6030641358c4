/*
 * Delivers input, screen and runtime events from the script host to WasmCommonEvents, with one
 * exported entry point per event. Arguments arrive on the shared UnmanagedMemoryStack and are
 * popped in reverse of the handler's parameter order, so the last parameter comes off first. Every
 * entry except the pointer wheel one pushes nothing, and any exception is logged and swallowed.
 * The pointer wheel entry pushes a bool on both success and failure, so the host always has a
 * reply to read.
 */
using System;
using BELRAVEL.Extension;
using ClientInterfaceDefinition;
using ClientCaller;
using EngineCommon;
using EngineInterface;
using System.Runtime.InteropServices;
using static System.Runtime.InteropServices.JavaScript.JSType;
using LogLevel = ClientCaller.BELRAVELImportLog.LogLevel;

public class WasmCommonEvents_Export
{
	
	/// <summary>
	/// exports to TypeScript: BELRAVEL_on_key_down
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_key_down_export")]
	public static void BELRAVEL_on_key_down_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		// All inputs start at zero or false and live outside the try, so the error log prints
		// whatever was popped before a failure; because repeat is popped first, a failure on a
		// later pop logs the real repeat beside zeros.
		Int32 key = 0;
		Int32 buttons = 0;
		Int32 qualifiers = 0;
		bool repeat = false;
		try
		{
			// repeat is the last handler parameter and so the first value off the stack; the host
			// lays down key, buttons, qualifiers and repeat in that order. Reordering these pops
			// would hand values to the wrong parameters, and with three Int32s in a row nothing
			// would flag it.
			stack.Pop(out repeat, stackStartOriginal);
			stack.Pop(out qualifiers, stackStartOriginal);
			stack.Pop(out buttons, stackStartOriginal);
			stack.Pop(out key, stackStartOriginal);
			// The handler runs only after all four pops succeed; a failed pop skips it entirely.
			WasmCommonEvents.on_key_down(key, buttons, qualifiers, repeat);
		}
		catch (System.Exception ex)
		{
			// Nothing is pushed after logging: key events have no result, so the host must not pop
			// one.
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVEL_on_key_down_export(key={key}, buttons={buttons}, qualifiers={qualifiers}, repeat={repeat}) error: {ex}");
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVEL_on_key_up
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_key_up_export")]
	public static void BELRAVEL_on_key_up_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		Int32 key = 0;
		Int32 buttons = 0;
		Int32 qualifiers = 0;
		try
		{
			// The layout is the same as key down without repeat, so qualifiers is on top here.
			stack.Pop(out qualifiers, stackStartOriginal);
			stack.Pop(out buttons, stackStartOriginal);
			stack.Pop(out key, stackStartOriginal);
			WasmCommonEvents.on_key_up(key, buttons, qualifiers);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVEL_on_key_up_export(key={key}, buttons={buttons}, qualifiers={qualifiers}) error: {ex}");
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVEL_on_mouse_down
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_mouse_down_export")]
	public static void BELRAVEL_on_mouse_down_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		Int32 button = 0;
		Int32 buttons = 0;
		Int32 qualifiers = 0;
		try
		{
			// The first parameter is button rather than key, but the layout of three Int32s is the
			// same, and qualifiers is popped first.
			stack.Pop(out qualifiers, stackStartOriginal);
			stack.Pop(out buttons, stackStartOriginal);
			stack.Pop(out button, stackStartOriginal);
			WasmCommonEvents.on_mouse_down(button, buttons, qualifiers);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVEL_on_mouse_down_export(button={button}, buttons={buttons}, qualifiers={qualifiers}) error: {ex}");
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVEL_on_mouse_move
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_mouse_move_export")]
	public static void BELRAVEL_on_mouse_move_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		Int32 button = 0;
		Int32 buttons = 0;
		Int32 qualifiers = 0;
		try
		{
			stack.Pop(out qualifiers, stackStartOriginal);
			stack.Pop(out buttons, stackStartOriginal);
			stack.Pop(out button, stackStartOriginal);
			// Mouse move uses the same three-Int32 layout as mouse down, so the pop order is
			// identical.
			WasmCommonEvents.on_mouse_move(button, buttons, qualifiers);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVEL_on_mouse_move_export(button={button}, buttons={buttons}, qualifiers={qualifiers}) error: {ex}");
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVEL_on_mouse_up
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_mouse_up_export")]
	public static void BELRAVEL_on_mouse_up_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		Int32 button = 0;
		Int32 buttons = 0;
		Int32 qualifiers = 0;
		try
		{
			stack.Pop(out qualifiers, stackStartOriginal);
			stack.Pop(out buttons, stackStartOriginal);
			stack.Pop(out button, stackStartOriginal);
			// Mouse up shares the button, buttons and qualifiers layout, and like the other mouse
			// events it returns nothing to the host.
			WasmCommonEvents.on_mouse_up(button, buttons, qualifiers);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVEL_on_mouse_up_export(button={button}, buttons={buttons}, qualifiers={qualifiers}) error: {ex}");
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVEL_on_mouse_wheel
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_mouse_wheel_export")]
	public static void BELRAVEL_on_mouse_wheel_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		Int32 wheel = 0;
		Int32 buttons = 0;
		Int32 qualifiers = 0;
		try
		{
			stack.Pop(out qualifiers, stackStartOriginal);
			stack.Pop(out buttons, stackStartOriginal);
			// wheel is the first handler parameter, so it is the last value popped, below buttons
			// and qualifiers.
			stack.Pop(out wheel, stackStartOriginal);
			WasmCommonEvents.on_mouse_wheel(wheel, buttons, qualifiers);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVEL_on_mouse_wheel_export(wheel={wheel}, buttons={buttons}, qualifiers={qualifiers}) error: {ex}");
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVEL_on_orientation_changed
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_orientation_changed_export")]
	public static void BELRAVEL_on_orientation_changed_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		Int32 screenOrientation = 0;
		try
		{
			// A single Int32 is popped, so no ordering can go wrong here.
			stack.Pop(out screenOrientation, stackStartOriginal);
			WasmCommonEvents.on_orientation_changed(screenOrientation);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVEL_on_orientation_changed_export(screenOrientation={screenOrientation}) error: {ex}");
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVEL_on_screen_resolution_changed
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_screen_resolution_changed_export")]
	public static void BELRAVEL_on_screen_resolution_changed_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		Int32 width = 0;
		Int32 height = 0;
		try
		{
			// With width pushed before height, height comes off first: a host pushing 1920 then
			// 1080 gives height=1080 and width=1920. Swapping these two pops would silently report
			// a 1080 by 1920 screen.
			stack.Pop(out height, stackStartOriginal);
			stack.Pop(out width, stackStartOriginal);
			WasmCommonEvents.on_screen_resolution_changed(width, height);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVEL_on_screen_resolution_changed_export(width={width}, height={height}) error: {ex}");
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVEL_on_unhandled_pointer_wheel_changed
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_unhandled_pointer_wheel_changed_export")]
	public static void BELRAVEL_on_unhandled_pointer_wheel_changed_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		float deltaX = 0;
		float deltaY = 0;
		float screenX = 0;
		float screenY = 0;
		int buttons = 0;
		int qualifiers = 0;
		try
		{
			// Six values of two types are popped: two Int32s on top, then four floats. The out
			// variable's type selects which Pop runs, so each slot must match what the host pushed
			// there.
			stack.Pop(out qualifiers, stackStartOriginal);
			stack.Pop(out buttons, stackStartOriginal);
			stack.Pop(out screenY, stackStartOriginal);
			stack.Pop(out screenX, stackStartOriginal);
			stack.Pop(out deltaY, stackStartOriginal);
			stack.Pop(out deltaX, stackStartOriginal);
			// Unlike the other events here, this handler returns a bool, and the result is pushed
			// for the host to read.
			bool output_boolean = WasmCommonEvents.on_unhandled_pointer_wheel_changed(deltaX, deltaY, screenX, screenY, buttons, qualifiers);
			stack.Push(ref output_boolean);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVEL_on_unhandled_pointer_wheel_changed_export(deltaX={deltaX}, deltaY={deltaY}, screenX={screenX}, screenY={screenY}, buttons={buttons}, qualifiers={qualifiers}) error: {ex}");
			// On failure false is pushed, the bool default, which the host sees as the same reply
			// as a handler that returned false.
			bool output_boolean = default;
			stack.Push(ref output_boolean);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVEL_runtime_mcp_request
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_runtime_mcp_request_export")]
	public static void BELRAVEL_runtime_mcp_request_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		long requestId = 0;
		UTF8String requestJson = default;
		try
		{
			// The JSON string is on top, above the 64-bit request id; the id is read only after
			// the string pop succeeds, so a log with requestId=0 can come from a failed string
			// pop.
			stack.Pop(out requestJson, stackStartOriginal);
			stack.Pop(out requestId, stackStartOriginal);
			WasmCommonEvents.runtime_mcp_request(requestId, requestJson);
		}
		catch (System.Exception ex)
		{
			// The request id is logged in full but the JSON only by length, so the request body
			// never reaches the log.
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVEL_runtime_mcp_request_export(requestId={requestId}, requestJson:UTF8String(len={requestJson.Length})) error: {ex}");
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVEL_ui_authoring_runtime_initialize
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVEL_ui_authoring_runtime_initialize_export")]
	public static void BELRAVEL_ui_authoring_runtime_initialize_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		try
		{
			// No input is taken and no result is returned; the host pushes nothing before the call
			// and reads nothing after it.
			WasmCommonEvents.ui_authoring_runtime_initialize();
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVEL_ui_authoring_runtime_initialize_export() error: {ex}");
		}
	}

}
