/*
 * Passes requests from managed code to host engine services. These cover pointer position, screen
 * metrics, post effects, command-line arguments, clipboard, language, power and diagnostics,
 * screenshots and synthetic input. Each extern entry point takes no parameters, so every public
 * wrapper moves its data through the shared UnmanagedMemoryStack.Instance. It saves the stack Top,
 * pushes its arguments in parameter order, runs its import through stack.Call with that saved top,
 * then pops any results. A finally block then resets Top to the saved value. Results with several
 * values are popped starting with the last tuple element.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace ClientCaller
{
	/// <summary>
	/// The module string is the same as the library name in every DllImport below.
	/// </summary>
	[WasmImport(Module = "BELRAVELImportCommon")]
	internal class BELRAVELImportCommon
	{
		/// <summary>
		/// The numbers are written out, so each member keeps its value if members are added or
		/// reordered. get_orientation returns a plain int, not this type.
		/// </summary>
		public enum ScreenOrientation
		{
			Unknown = 0,
			LandscapeRight = 1,
			LandscapeLeft = 2,
			Portrait = 3,
			PortraitUpsideDown = 4,
		}

		/// <summary>
		/// Gets the mouse position of the given button.
		/// If button is 0, gets the mouse position in general (not specific to a button).
		/// Returned value is an IntVector of (x, y).
		/// Does no function if the client is on WebAssembly / a mobile OS.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "get_mouse_screen_pos_Import")]
		[WasmImportLinkage]
		private static extern void get_mouse_screen_pos_Import();
		/// <summary>
		/// button is a uint and is pushed before Call. The import then leaves an IntVector2 on the
		/// stack, and Pop reads it back. The summary says a button of 0 asks for the general
		/// position rather than one button's.
		/// </summary>
		public static IntVector2 get_mouse_screen_pos(uint button)
		{
			// Every wrapper takes this same instance, so all calls share one stack and one Top
			// value.
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			// Saved before anything is pushed. Call and Pop receive it too, and the finally block
			// puts Top back to it.
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(ref button);
				// The import's signature has no parameters, so button reaches it only through the
				// stack pushed above.
				stack.Call(get_mouse_screen_pos_Import, methodStackTop);
				// The out type decides how much is read. IntVector2 must match the layout the
				// native side writes.
				stack.Pop(out IntVector2 __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				// Runs on both normal return and exception. Even if Call or Pop throws, nothing
				// this call pushed or left behind stays on the stack to shift later calls.
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Gets the screen orientation of the device.
		/// Only relevant for mobile OS.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "get_orientation_Import")]
		[WasmImportLinkage]
		private static extern void get_orientation_Import();
		/// <summary>
		/// Nothing is pushed before Call because the import takes no input. The int is returned as
		/// the import wrote it, without mapping it to ScreenOrientation.
		/// </summary>
		public static int get_orientation()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(get_orientation_Import, methodStackTop);
				stack.Pop(out int __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Gets the UI safe-area insets in physical pixels.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "get_safe_area_insets_Import")]
		[WasmImportLinkage]
		private static extern void get_safe_area_insets_Import();
		/// <summary>
		/// No input is pushed. The Rect is popped whole, so its field layout has to match what the
		/// import writes.
		/// </summary>
		public static Rect get_safe_area_insets()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(get_safe_area_insets_Import, methodStackTop);
				stack.Pop(out Rect __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Gets the current graphical resolution as an IntVector (x, y).
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "get_resolution_Import")]
		[WasmImportLinkage]
		private static extern void get_resolution_Import();
		/// <summary>
		/// Has the same no-argument shape as get_safe_area_insets, but pops an IntVector2 of (x,
		/// y).
		/// </summary>
		public static IntVector2 get_resolution()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(get_resolution_Import, methodStackTop);
				stack.Pop(out IntVector2 __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Opens a Gaussian Blur Post Effect with the given blur intensity.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "posteffect_open_and_set_gaussian_blur_Import")]
		[WasmImportLinkage]
		private static extern void posteffect_open_and_set_gaussian_blur_Import();
		/// <summary>
		/// blur is a uint, so a negative intensity cannot be passed. Nothing is popped, so the
		/// caller gets no result back from the import.
		/// </summary>
		public static void posteffect_open_and_set_gaussian_blur(uint blur)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(ref blur);
				stack.Call(posteffect_open_and_set_gaussian_blur_Import, methodStackTop);
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Changes the setting for Saturation Post Effect.
		/// Will create one if the effect is not set yet.
		/// Setting it to 1.0 is neutral.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "posteffect_open_and_set_saturation_Import")]
		[WasmImportLinkage]
		private static extern void posteffect_open_and_set_saturation_Import();
		/// <summary>
		/// A single float is pushed and nothing is popped. The summary says the effect is created
		/// on first use, so this works whether or not the effect already exists.
		/// </summary>
		public static void posteffect_open_and_set_saturation(float saturation)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(ref saturation);
				stack.Call(posteffect_open_and_set_saturation_Import, methodStackTop);
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Changes the setting for Multiply Post Effect.
		/// Will create one if the effect is not set yet.
		/// Setting it to (1.0, 1.0, 1.0, 1.0) is neutral.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "posteffect_open_and_set_multiply_Import")]
		[WasmImportLinkage]
		private static extern void posteffect_open_and_set_multiply_Import();
		/// <summary>
		/// The channels are pushed as r, g, b, a. Swapping two Push lines would swap those channels
		/// for the import. Passing (1, 1, 1, 1) is the neutral setting the summary describes.
		/// </summary>
		public static void posteffect_open_and_set_multiply(float r, float g, float b, float a)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				// This push order is the order the import reads the four floats.
				stack.Push(ref r);
				stack.Push(ref g);
				stack.Push(ref b);
				stack.Push(ref a);
				stack.Call(posteffect_open_and_set_multiply_Import, methodStackTop);
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Deactivates the Gaussian Blur Post Effect, if there is one.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "posteffect_remove_gaussian_blur_Import")]
		[WasmImportLinkage]
		private static extern void posteffect_remove_gaussian_blur_Import();
		/// <summary>
		/// This remover and the two after it push nothing and pop nothing. The summary says calling
		/// one when no effect is set is allowed.
		/// </summary>
		public static void posteffect_remove_gaussian_blur()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(posteffect_remove_gaussian_blur_Import, methodStackTop);
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Deactivates the Saturation Post Effect, if there is one.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "posteffect_remove_saturation_Import")]
		[WasmImportLinkage]
		private static extern void posteffect_remove_saturation_Import();
		/// <summary>
		/// Same no-argument, no-result shape as posteffect_remove_gaussian_blur, for the saturation
		/// effect.
		/// </summary>
		public static void posteffect_remove_saturation()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(posteffect_remove_saturation_Import, methodStackTop);
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Deactivates the Multiply Post Effect, if there is one.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "posteffect_remove_multiply_Import")]
		[WasmImportLinkage]
		private static extern void posteffect_remove_multiply_Import();
		/// <summary>
		/// Same no-argument, no-result shape as the other removers, for the multiply effect.
		/// </summary>
		public static void posteffect_remove_multiply()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(posteffect_remove_multiply_Import, methodStackTop);
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Locks and unlocks the scene view.
		/// When locked, the center of view will be frozen consistently.
		/// You can still change the angle of view.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "set_lock_scene_view_Import")]
		[WasmImportLinkage]
		private static extern void set_lock_scene_view_Import();
		/// <summary>
		/// The bool is pushed by ref like the numeric arguments. true locks the view and false
		/// unlocks it.
		/// </summary>
		public static void set_lock_scene_view(bool locked)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(ref locked);
				stack.Call(set_lock_scene_view_Import, methodStackTop);
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Imports with no summary use the same wrapper pattern as the documented ones.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "has_arg_Import")]
		[WasmImportLinkage]
		private static extern void has_arg_Import();
		/// <summary>
		/// A UTF8String goes through the Push overload without ref, unlike value-type arguments.
		/// The bool result is popped after Call.
		/// </summary>
		public static bool has_arg(UTF8String name)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				// The string is pushed through its own overload, so the import receives it through
				// the stack like any other argument.
				stack.Push(name);
				stack.Call(has_arg_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		[DllImport("BELRAVELImportCommon", EntryPoint = "get_argv_Import")]
		[WasmImportLinkage]
		private static extern void get_argv_Import();
		/// <summary>
		/// Pushes name the same way has_arg does, then pops a UTF8String result.
		/// </summary>
		public static UTF8String get_argv(UTF8String name)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(name);
				stack.Call(get_argv_Import, methodStackTop);
				stack.Pop(out UTF8String __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		[DllImport("BELRAVELImportCommon", EntryPoint = "get_platform_Import")]
		[WasmImportLinkage]
		private static extern void get_platform_Import();
		/// <summary>
		/// Takes no input and returns whatever UTF8String the import leaves on the stack.
		/// </summary>
		public static UTF8String get_platform()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(get_platform_Import, methodStackTop);
				stack.Pop(out UTF8String __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		[DllImport("BELRAVELImportCommon", EntryPoint = "get_debug_game_mobile_Import")]
		[WasmImportLinkage]
		private static extern void get_debug_game_mobile_Import();
		/// <summary>
		/// Takes no input and pops a single bool.
		/// </summary>
		public static bool get_debug_game_mobile()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(get_debug_game_mobile_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		[DllImport("BELRAVELImportCommon", EntryPoint = "using_touch_input_Import")]
		[WasmImportLinkage]
		private static extern void using_touch_input_Import();
		/// <summary>
		/// Same shape as get_debug_game_mobile: no input and one bool popped.
		/// </summary>
		public static bool using_touch_input()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(using_touch_input_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		[DllImport("BELRAVELImportCommon", EntryPoint = "open_url_Import")]
		[WasmImportLinkage]
		private static extern void open_url_Import();
		/// <summary>
		/// url is passed through unchanged, and the bool the import returns is handed straight to
		/// the caller. The wrapper checks nothing.
		/// </summary>
		public static bool open_url(UTF8String url)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(url);
				stack.Call(open_url_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		[DllImport("BELRAVELImportCommon", EntryPoint = "copy_to_clipboard_Import")]
		[WasmImportLinkage]
		private static extern void copy_to_clipboard_Import();
		/// <summary>
		/// Pushes text and pops nothing, so the caller does not learn whether the copy worked.
		/// </summary>
		public static void copy_to_clipboard(UTF8String text)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(text);
				stack.Call(copy_to_clipboard_Import, methodStackTop);
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		[DllImport("BELRAVELImportCommon", EntryPoint = "get_clipboard_Import")]
		[WasmImportLinkage]
		private static extern void get_clipboard_Import();
		/// <summary>
		/// Takes no input and pops the UTF8String the import returns.
		/// </summary>
		public static UTF8String get_clipboard()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(get_clipboard_Import, methodStackTop);
				stack.Pop(out UTF8String __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Returns the language code detected by FaE, equivalent to the system language when available.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "get_default_language_Import")]
		[WasmImportLinkage]
		private static extern void get_default_language_Import();
		/// <summary>
		/// Takes no input. Per the summary, the result is based on the system language when one is
		/// available.
		/// </summary>
		public static UTF8String get_default_language()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(get_default_language_Import, methodStackTop);
				stack.Pop(out UTF8String __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Returns the platform system language code, or an empty string when unavailable.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "get_system_language_Import")]
		[WasmImportLinkage]
		private static extern void get_system_language_Import();
		/// <summary>
		/// Takes no input. Per the summary, an empty string means no system language was found, so
		/// callers should test for empty rather than null.
		/// </summary>
		public static UTF8String get_system_language()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(get_system_language_Import, methodStackTop);
				stack.Pop(out UTF8String __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Returns the persisted localization language preference.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "get_localization_language_Import")]
		[WasmImportLinkage]
		private static extern void get_localization_language_Import();
		/// <summary>
		/// Reads the stored preference. Unlike the two methods above, this is the value that
		/// set_localization_language writes.
		/// </summary>
		public static UTF8String get_localization_language()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(get_localization_language_Import, methodStackTop);
				stack.Pop(out UTF8String __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Sets the localization language preference. An empty language means auto-detect.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "set_localization_language_Import")]
		[WasmImportLinkage]
		private static extern void set_localization_language_Import();
		/// <summary>
		/// An empty language is pushed like any other string. The summary gives it the meaning
		/// auto-detect, so it is the way to clear a saved preference.
		/// </summary>
		public static void set_localization_language(UTF8String language)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(language);
				stack.Call(set_localization_language_Import, methodStackTop);
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		[DllImport("BELRAVELImportCommon", EntryPoint = "is_wifi_Import")]
		[WasmImportLinkage]
		private static extern void is_wifi_Import();
		/// <summary>
		/// Takes no input and pops a single bool.
		/// </summary>
		public static bool is_wifi()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(is_wifi_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Returns power information from the platform abstraction.
		/// Values are platform-dependent and may be -1 when unavailable.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "get_power_info_Import")]
		[WasmImportLinkage]
		private static extern void get_power_info_Import();
		/// <summary>
		/// The import leaves three ints, and they are popped in reverse order, so the first pop
		/// fills the last tuple element. For example, pops that yield 85, then 3600, then 2 give
		/// (powerState: 2, batterySeconds: 3600, batteryPercent: 85).
		/// </summary>
		public static (int powerState, int batterySeconds, int batteryPercent) get_power_info()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(get_power_info_Import, methodStackTop);
				// The first pop takes the value pushed last, which is why it becomes
				// batteryPercent.
				stack.Pop(out int __returnValue, methodStackTop);
				stack.Pop(out int batterySeconds, methodStackTop);
				stack.Pop(out int powerState, methodStackTop);
				// Fields that are not available may come back as -1, according to the summary.
				return (powerState, batterySeconds, batteryPercent: __returnValue);
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Returns battery information from the platform abstraction.
		/// Values are platform-dependent and may be -1 when unavailable.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "get_battery_info_Import")]
		[WasmImportLinkage]
		private static extern void get_battery_info_Import();
		/// <summary>
		/// Six ints are popped last element first: temperature, health, levelMax, levelMin, level,
		/// then present. Reordering the tuple or the pops without changing the native side would
		/// mix the fields up.
		/// </summary>
		public static (int present, int level, int levelMin, int levelMax, int health, int temperature) get_battery_info()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(get_battery_info_Import, methodStackTop);
				// The first pop becomes temperature, the last tuple element.
				stack.Pop(out int __returnValue, methodStackTop);
				stack.Pop(out int health, methodStackTop);
				stack.Pop(out int levelMax, methodStackTop);
				stack.Pop(out int levelMin, methodStackTop);
				stack.Pop(out int level, methodStackTop);
				stack.Pop(out int present, methodStackTop);
				return (present, level, levelMin, levelMax, health, temperature: __returnValue);
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Returns client diagnostics as a compact integer tuple.
		/// Memory values are platform-dependent and may be -1 when unavailable.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "get_client_diagnostics_Import")]
		[WasmImportLinkage]
		private static extern void get_client_diagnostics_Import();
		/// <summary>
		/// Seven values of mixed width are popped last element first. The order is batteryHealth
		/// (int), batteryCapacityUah (long), batterySeconds (long), powerState (int),
		/// systemMemoryBytes (long), cpuCount (int), then fps (int). Each out type must match the
		/// width the import wrote, or every later pop reads from the wrong place.
		/// </summary>
		public static (int fps, int cpuCount, long systemMemoryBytes, int powerState, long batterySeconds, long batteryCapacityUah, int batteryHealth) get_client_diagnostics()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(get_client_diagnostics_Import, methodStackTop);
				// Because Pop works by size, changing any of these int or long types changes which
				// bytes the following pops read.
				stack.Pop(out int __returnValue, methodStackTop);
				stack.Pop(out long batteryCapacityUah, methodStackTop);
				stack.Pop(out long batterySeconds, methodStackTop);
				stack.Pop(out int powerState, methodStackTop);
				stack.Pop(out long systemMemoryBytes, methodStackTop);
				stack.Pop(out int cpuCount, methodStackTop);
				stack.Pop(out int fps, methodStackTop);
				return (fps, cpuCount, systemMemoryBytes, powerState, batterySeconds, batteryCapacityUah, batteryHealth: __returnValue);
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Captures a screenshot and returns the saved file path.
		/// Uses a runtime snapshot on Urho3D so it can run off the main thread.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "runtime_capture_screenshot_Import")]
		[WasmImportLinkage]
		private static extern void runtime_capture_screenshot_Import();
		/// <summary>
		/// path, overwrite, maxWidth and maxHeight are pushed in parameter order, and the import
		/// reads them in that order. The returned UTF8String is the path the summary says was
		/// saved.
		/// </summary>
		public static UTF8String runtime_capture_screenshot(UTF8String path, bool overwrite, int maxWidth, int maxHeight)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				// Pushed first, with the string overload, before the three value arguments.
				stack.Push(path);
				stack.Push(ref overwrite);
				stack.Push(ref maxWidth);
				stack.Push(ref maxHeight);
				stack.Call(runtime_capture_screenshot_Import, methodStackTop);
				stack.Pop(out UTF8String __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Clicks at the given screen pixel coordinate.
		/// Button: 0=left, 1=right, 2=middle.
		/// Uses a runtime/main-thread dispatch so it can be called from MCP.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "runtime_pointer_click_Import")]
		[WasmImportLinkage]
		private static extern void runtime_pointer_click_Import();
		/// <summary>
		/// Pushes x, y, then button, and pops a bool. Per the summary, button 0, 1 and 2 mean left,
		/// right and middle.
		/// </summary>
		public static bool runtime_pointer_click(int x, int y, int button)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(ref x);
				stack.Push(ref y);
				stack.Push(ref button);
				stack.Call(runtime_pointer_click_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Moves the pointer to the given screen pixel coordinate.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "runtime_pointer_move_Import")]
		[WasmImportLinkage]
		private static extern void runtime_pointer_move_Import();
		/// <summary>
		/// Pushes x, then y, and pops a bool for the caller.
		/// </summary>
		public static bool runtime_pointer_move(int x, int y)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(ref x);
				stack.Push(ref y);
				stack.Call(runtime_pointer_move_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Presses or releases a mouse button at the current pointer position.
		/// Button: 0=left, 1=right, 2=middle.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "runtime_pointer_button_Import")]
		[WasmImportLinkage]
		private static extern void runtime_pointer_button_Import();
		/// <summary>
		/// Pushes button, then pressed. The summary says the button acts at the current pointer
		/// position, so to press at a chosen point, call runtime_pointer_move first.
		/// </summary>
		public static bool runtime_pointer_button(int button, bool pressed)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(ref button);
				stack.Push(ref pressed);
				stack.Call(runtime_pointer_button_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Sends a mouse wheel delta at the current pointer position.
		/// Positive delta scrolls content up; negative delta scrolls content down.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "runtime_pointer_wheel_Import")]
		[WasmImportLinkage]
		private static extern void runtime_pointer_wheel_Import();
		/// <summary>
		/// delta is pushed as a signed int. A value of 3 scrolls content up and -3 scrolls it down,
		/// following the summary's sign rule.
		/// </summary>
		public static bool runtime_pointer_wheel(int delta)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(ref delta);
				stack.Call(runtime_pointer_wheel_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Presses or releases a Qt key code through Urho's input event path.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "runtime_key_Import")]
		[WasmImportLinkage]
		private static extern void runtime_key_Import();
		/// <summary>
		/// Pushes key, then pressed. A press and its release are two separate calls, unlike
		/// runtime_key_press.
		/// </summary>
		public static bool runtime_key(int key, bool pressed)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(ref key);
				stack.Push(ref pressed);
				stack.Call(runtime_key_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Dispatches a one-shot key press. Modifier bits: 1=Shift, 2=Control, 4=Alt.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "runtime_key_press_Import")]
		[WasmImportLinkage]
		private static extern void runtime_key_press_Import();
		/// <summary>
		/// modifiers is a bit set, so Shift plus Control is 1 | 2 = 3, and adding Alt gives 7. key
		/// is pushed before modifiers.
		/// </summary>
		public static bool runtime_key_press(int key, int modifiers)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(ref key);
				stack.Push(ref modifiers);
				stack.Call(runtime_key_press_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Dispatches Urho UTF-8 text input for the focused editable control.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "runtime_text_input_Import")]
		[WasmImportLinkage]
		private static extern void runtime_text_input_Import();
		/// <summary>
		/// Pushes text with the string overload and pops a bool.
		/// </summary>
		public static bool runtime_text_input(UTF8String text)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(text);
				stack.Call(runtime_text_input_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Clears pressed Urho input buttons and currently down key codes.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "runtime_input_reset_Import")]
		[WasmImportLinkage]
		private static extern void runtime_input_reset_Import();
		/// <summary>
		/// Takes no input and pops a bool. It can follow the runtime_pointer_button and runtime_key
		/// calls to release anything still held down.
		/// </summary>
		public static bool runtime_input_reset()
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Call(runtime_input_reset_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		/// <summary>
		/// Returns visible Label links as a "url&lt;tab&gt;x1 y1 x2 y2" line.
		/// </summary>
		[DllImport("BELRAVELImportCommon", EntryPoint = "runtime_get_label_links_Import")]
		[WasmImportLinkage]
		private static extern void runtime_get_label_links_Import();
		/// <summary>
		/// controlPtr is pushed as a 64-bit long by ref. The result is one UTF8String that the
		/// caller has to split into the url and the four coordinates, following the format in the
		/// summary.
		/// </summary>
		public static UTF8String runtime_get_label_links(long controlPtr)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(ref controlPtr);
				stack.Call(runtime_get_label_links_Import, methodStackTop);
				stack.Pop(out UTF8String __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		[DllImport("BELRAVELImportCommon", EntryPoint = "runtime_mcp_response_Import")]
		[WasmImportLinkage]
		private static extern void runtime_mcp_response_Import();
		/// <summary>
		/// requestId is pushed before responseJson, and the import reads them in that order.
		/// Nothing is popped, so the caller gets no result back.
		/// </summary>
		public static void runtime_mcp_response(long requestId, UTF8String responseJson)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(ref requestId);
				stack.Push(responseJson);
				stack.Call(runtime_mcp_response_Import, methodStackTop);
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}

		[DllImport("BELRAVELImportCommon", EntryPoint = "request_client_log_upload_Import")]
		[WasmImportLinkage]
		private static extern void request_client_log_upload_Import();
		/// <summary>
		/// Pushes projectId with the string overload and returns the bool the import pops.
		/// </summary>
		public static bool request_client_log_upload(UTF8String projectId)
		{
			BELRAVEL.Extension.UnmanagedMemoryStack stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
			int methodStackTop = stack.Top;
			try
			{
				stack.Push(projectId);
				stack.Call(request_client_log_upload_Import, methodStackTop);
				stack.Pop(out bool __returnValue, methodStackTop);
				return __returnValue;
			}
			finally
			{
				stack.Top = methodStackTop;
			}
		}
	}
}
