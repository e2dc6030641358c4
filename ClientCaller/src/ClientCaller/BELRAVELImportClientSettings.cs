/*
 * Managed wrappers for a set of host-imported client settings functions, passing every argument
 * and result through one shared unmanaged memory stack instead of through call signatures. Each
 * public method reads the stack's singleton, saves its current top, pushes its arguments in
 * parameter order, invokes a parameterless import with that saved top, pops any result relative to
 * it, and restores the top in a finally block. Two families are exposed: keyed bool, float and
 * string values that take a deviceScope flag and have matching has_ checks, and fixed graphics and
 * audio settings, the audio ones indexed by a channel number.
 */
using System.Runtime.InteropServices;
using BELRAVEL;
using EngineInterface;
using CodeGenerator;
using EngineCommon;
using InterfaceDefinitionCommon;
using ClientInterfaceDefinition;
using System.Numerics;

#nullable enable
#pragma warning disable 612


namespace ClientCaller
{

	/// <summary>
	/// The module name here is the same string used as the library name by every DllImport below,
	/// and each entry point is the public wrapper's name with _Import appended.
	/// </summary>
	[WasmImport(Module = "BELRAVELImportClientSettings")]
	internal class BELRAVELImportClientSettings
	{
		/// <summary>
		/// Every import is declared void with no parameters, so the signature carries nothing; what
		/// each host function receives and returns is defined only by the push and pop sequence in
		/// its wrapper, and changing one side without the other changes the data layout the host
		/// sees.
		/// </summary>
		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_anti_aliasing_enabled_Import"), WasmImportLinkage]
		static extern void settings_get_anti_aliasing_enabled_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_audio_enabled_Import"), WasmImportLinkage]
		static extern void settings_get_audio_enabled_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_audio_volume_Import"), WasmImportLinkage]
		static extern void settings_get_audio_volume_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_bool_Import"), WasmImportLinkage]
		static extern void settings_get_bool_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_character_occlusion_silhouette_enabled_Import"), WasmImportLinkage]
		static extern void settings_get_character_occlusion_silhouette_enabled_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_dynamic_lights_enabled_Import"), WasmImportLinkage]
		static extern void settings_get_dynamic_lights_enabled_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_float_Import"), WasmImportLinkage]
		static extern void settings_get_float_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_graphics_preset_Import"), WasmImportLinkage]
		static extern void settings_get_graphics_preset_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_hdr_enabled_Import"), WasmImportLinkage]
		static extern void settings_get_hdr_enabled_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_max_frame_rate_Import"), WasmImportLinkage]
		static extern void settings_get_max_frame_rate_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_particle_quality_Import"), WasmImportLinkage]
		static extern void settings_get_particle_quality_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_render_resolution_Import"), WasmImportLinkage]
		static extern void settings_get_render_resolution_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_scene_quality_Import"), WasmImportLinkage]
		static extern void settings_get_scene_quality_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_get_string_Import"), WasmImportLinkage]
		static extern void settings_get_string_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_has_bool_Import"), WasmImportLinkage]
		static extern void settings_has_bool_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_has_float_Import"), WasmImportLinkage]
		static extern void settings_has_float_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_has_string_Import"), WasmImportLinkage]
		static extern void settings_has_string_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_anti_aliasing_enabled_Import"), WasmImportLinkage]
		static extern void settings_set_anti_aliasing_enabled_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_audio_enabled_Import"), WasmImportLinkage]
		static extern void settings_set_audio_enabled_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_audio_volume_Import"), WasmImportLinkage]
		static extern void settings_set_audio_volume_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_bool_Import"), WasmImportLinkage]
		static extern void settings_set_bool_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_character_occlusion_silhouette_enabled_Import"), WasmImportLinkage]
		static extern void settings_set_character_occlusion_silhouette_enabled_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_dynamic_lights_enabled_Import"), WasmImportLinkage]
		static extern void settings_set_dynamic_lights_enabled_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_float_Import"), WasmImportLinkage]
		static extern void settings_set_float_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_graphics_preset_Import"), WasmImportLinkage]
		static extern void settings_set_graphics_preset_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_hdr_enabled_Import"), WasmImportLinkage]
		static extern void settings_set_hdr_enabled_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_max_frame_rate_Import"), WasmImportLinkage]
		static extern void settings_set_max_frame_rate_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_particle_quality_Import"), WasmImportLinkage]
		static extern void settings_set_particle_quality_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_render_resolution_Import"), WasmImportLinkage]
		static extern void settings_set_render_resolution_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_scene_quality_Import"), WasmImportLinkage]
		static extern void settings_set_scene_quality_Import();

		[DllImport("BELRAVELImportClientSettings", EntryPoint = "settings_set_string_Import"), WasmImportLinkage]
		static extern void settings_set_string_Import();

		/// <summary>
		/// Takes a key and a deviceScope flag and returns the bool popped after the import runs;
		/// its push sequence, key then deviceScope, is the same one used by settings_get_bool,
		/// settings_has_float, settings_get_float, settings_has_string and settings_get_string.
		/// </summary>
		[CppManual]
		public static bool settings_has_bool(UTF8String key, bool deviceScope)
		{
			// The null-forgiving operator only silences the compiler; if the singleton has not
			// been created yet, reading Top on the next line throws a NullReferenceException
			// before anything is pushed.
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			// The saved top serves two roles: it marks where this call's frame begins, and it is
			// the value written back in finally so the stack ends exactly where it started.
			var original_top = memory_stack.Top;
			try
			{
				// Reference-type-like UTF8String values are pushed by value, while bools, ints and
				// floats are pushed with ref, matching the two Push overloads this class relies
				// on.
				memory_stack.Push(key);
				memory_stack.Push(ref deviceScope);
				// Call and Pop both receive the saved top, tying the import invocation and the
				// result read to the frame these pushes began at rather than to wherever the top
				// has moved since.
				memory_stack.Call(settings_has_bool_Import, original_top);
				// This initial false is never what the method returns, because Pop assigns the out
				// parameter; it exists only because the variable is declared before the out call.
				var __returnVal = false;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				// Restoring in finally means a throw from Call or Pop still discards this frame;
				// since the stack is a process-wide singleton, a skipped reset would leave stale
				// bytes below the top and shift the frame of every later wrapper call.
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Same frame layout as settings_has_bool, key then deviceScope, with the popped bool taken
		/// as the stored value; the wrapper itself adds no default, so what comes back for an
		/// absent key is whatever the import leaves.
		/// </summary>
		[CppManual]
		public static bool settings_get_bool(UTF8String key, bool deviceScope)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(key);
				memory_stack.Push(ref deviceScope);
				memory_stack.Call(settings_get_bool_Import, original_top);
				var __returnVal = false;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Setter with three pushes in order key, value, deviceScope and no pop; the deviceScope
		/// flag is last here, so a caller or host that treats it as the second slot would misread
		/// the value.
		/// </summary>
		[CppManual]
		public static void settings_set_bool(UTF8String key, bool value, bool deviceScope)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(key);
				memory_stack.Push(ref value);
				memory_stack.Push(ref deviceScope);
				memory_stack.Call(settings_set_bool_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Float presence check; the frame is identical to the bool check, so only the import
		/// called distinguishes the two.
		/// </summary>
		[CppManual]
		public static bool settings_has_float(UTF8String key, bool deviceScope)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(key);
				memory_stack.Push(ref deviceScope);
				memory_stack.Call(settings_has_float_Import, original_top);
				var __returnVal = false;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// The 0.0f initializer is overwritten by Pop, just as in the bool getters; the result is a
		/// single float read from the saved frame.
		/// </summary>
		[CppManual]
		public static float settings_get_float(UTF8String key, bool deviceScope)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(key);
				memory_stack.Push(ref deviceScope);
				memory_stack.Call(settings_get_float_Import, original_top);
				var __returnVal = 0.0f;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Pushes key, then the float value, then deviceScope; as with settings_set_bool nothing is
		/// popped, so success or failure of the write is not reported to the caller.
		/// </summary>
		[CppManual]
		public static void settings_set_float(UTF8String key, float value, bool deviceScope)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(key);
				memory_stack.Push(ref value);
				memory_stack.Push(ref deviceScope);
				memory_stack.Call(settings_set_float_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// String presence check with the same two-slot frame as the other has_ methods.
		/// </summary>
		[CppManual]
		public static bool settings_has_string(UTF8String key, bool deviceScope)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(key);
				memory_stack.Push(ref deviceScope);
				memory_stack.Call(settings_has_string_Import, original_top);
				var __returnVal = false;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Returns the UTF8String popped after the import; default is only the declaration value
		/// before Pop assigns it.
		/// </summary>
		[CppManual]
		public static UTF8String settings_get_string(UTF8String key, bool deviceScope)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(key);
				memory_stack.Push(ref deviceScope);
				memory_stack.Call(settings_get_string_Import, original_top);
				UTF8String __returnVal = default;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Both key and value are UTF8String and are pushed without ref, followed by deviceScope
		/// pushed by ref, giving the frame key, value, deviceScope.
		/// </summary>
		[CppManual]
		public static void settings_set_string(UTF8String key, UTF8String value, bool deviceScope)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(key);
				memory_stack.Push(value);
				memory_stack.Push(ref deviceScope);
				memory_stack.Call(settings_set_string_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// With no arguments nothing is pushed, so the frame starting at the saved top holds only
		/// what the import leaves behind, which Pop reads as an int.
		/// </summary>
		[CppManual]
		public static int settings_get_graphics_preset()
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Call(settings_get_graphics_preset_Import, original_top);
				var __returnVal = 0;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// The preset int is the frame's only slot; no range check happens here, so any int,
		/// including negative values, is passed to the host unchanged.
		/// </summary>
		[CppManual]
		public static void settings_set_graphics_preset(int preset)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(ref preset);
				memory_stack.Call(settings_set_graphics_preset_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Parameterless int getter; the pattern is the same as settings_get_graphics_preset,
		/// differing only in the import invoked.
		/// </summary>
		[CppManual]
		public static int settings_get_max_frame_rate()
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Call(settings_get_max_frame_rate_Import, original_top);
				var __returnVal = 0;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Pushes frameRate as the sole argument; zero or negative values reach the host as given
		/// because the wrapper does not inspect them.
		/// </summary>
		[CppManual]
		public static void settings_set_max_frame_rate(int frameRate)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(ref frameRate);
				memory_stack.Call(settings_set_max_frame_rate_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Parameterless int getter for the render resolution; the result is one int, not a width
		/// and height pair, so any encoding of dimensions is left to the host.
		/// </summary>
		[CppManual]
		public static int settings_get_render_resolution()
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Call(settings_get_render_resolution_Import, original_top);
				var __returnVal = 0;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Pushes the resolution int unchanged and pops nothing, matching the other single-int
		/// setters.
		/// </summary>
		[CppManual]
		public static void settings_set_render_resolution(int resolution)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(ref resolution);
				memory_stack.Call(settings_set_render_resolution_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Parameterless int getter following the same empty-frame pattern.
		/// </summary>
		[CppManual]
		public static int settings_get_scene_quality()
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Call(settings_get_scene_quality_Import, original_top);
				var __returnVal = 0;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Single-int setter; quality is pushed as given with no clamping.
		/// </summary>
		[CppManual]
		public static void settings_set_scene_quality(int quality)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(ref quality);
				memory_stack.Call(settings_set_scene_quality_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Parameterless int getter; identical in layout to settings_get_scene_quality.
		/// </summary>
		[CppManual]
		public static int settings_get_particle_quality()
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Call(settings_get_particle_quality_Import, original_top);
				var __returnVal = 0;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Single-int setter for particle quality, same frame as settings_set_scene_quality.
		/// </summary>
		[CppManual]
		public static void settings_set_particle_quality(int quality)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(ref quality);
				memory_stack.Call(settings_set_particle_quality_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Parameterless bool getter; unlike the keyed bool getters it pushes neither a key nor
		/// deviceScope, so the frame holds only the popped result.
		/// </summary>
		[CppManual]
		public static bool settings_get_dynamic_lights_enabled()
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Call(settings_get_dynamic_lights_enabled_Import, original_top);
				var __returnVal = false;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Pushes the enabled flag as the frame's only slot and pops nothing.
		/// </summary>
		[CppManual]
		public static void settings_set_dynamic_lights_enabled(bool enabled)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(ref enabled);
				memory_stack.Call(settings_set_dynamic_lights_enabled_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Parameterless bool getter with the same layout as settings_get_dynamic_lights_enabled.
		/// </summary>
		[CppManual]
		public static bool settings_get_hdr_enabled()
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Call(settings_get_hdr_enabled_Import, original_top);
				var __returnVal = false;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Single-bool setter; enabled is pushed by ref, and its value is read into the frame
		/// before the import runs.
		/// </summary>
		[CppManual]
		public static void settings_set_hdr_enabled(bool enabled)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(ref enabled);
				memory_stack.Call(settings_set_hdr_enabled_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Parameterless bool getter; only the import invoked differs from the other flag getters.
		/// </summary>
		[CppManual]
		public static bool settings_get_anti_aliasing_enabled()
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Call(settings_get_anti_aliasing_enabled_Import, original_top);
				var __returnVal = false;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Single-bool setter following the same pattern as the other enable flags.
		/// </summary>
		[CppManual]
		public static void settings_set_anti_aliasing_enabled(bool enabled)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(ref enabled);
				memory_stack.Call(settings_set_anti_aliasing_enabled_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Parameterless bool getter for the silhouette flag, sharing the empty-frame layout of the
		/// other flag getters.
		/// </summary>
		[CppManual]
		public static bool settings_get_character_occlusion_silhouette_enabled()
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Call(settings_get_character_occlusion_silhouette_enabled_Import, original_top);
				var __returnVal = false;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Single-bool setter; after Call the top is reset, so the pushed flag is not kept past
		/// this call.
		/// </summary>
		[CppManual]
		public static void settings_set_character_occlusion_silhouette_enabled(bool enabled)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(ref enabled);
				memory_stack.Call(settings_set_character_occlusion_silhouette_enabled_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// The channel int is pushed first and the volume is popped as an int after the call; for
		/// example, settings_get_audio_volume(1) builds a one-slot frame holding 1 and returns the
		/// int the import leaves for it.
		/// </summary>
		[CppManual]
		public static int settings_get_audio_volume(int channel)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(ref channel);
				memory_stack.Call(settings_get_audio_volume_Import, original_top);
				var __returnVal = 0;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Pushes channel then volume, so settings_set_audio_volume(2, 80) builds the frame 2, 80;
		/// swapping the arguments would write the value 2 to channel 80 instead, since both are
		/// plain ints.
		/// </summary>
		[CppManual]
		public static void settings_set_audio_volume(int channel, int volume)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(ref channel);
				memory_stack.Push(ref volume);
				memory_stack.Call(settings_set_audio_volume_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Same one-slot frame as settings_get_audio_volume, but the result is popped as a bool
		/// rather than an int.
		/// </summary>
		[CppManual]
		public static bool settings_get_audio_enabled(int channel)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(ref channel);
				memory_stack.Call(settings_get_audio_enabled_Import, original_top);
				var __returnVal = false;
				memory_stack.Pop(out __returnVal, original_top);
				return __returnVal;
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}

		/// <summary>
		/// Pushes channel then the enabled flag and pops nothing; the channel int is passed without
		/// validation, so any out-of-range index reaches the host as given.
		/// </summary>
		[CppManual]
		public static void settings_set_audio_enabled(int channel, bool enabled)
		{
			var memory_stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance!;
			var original_top = memory_stack.Top;
			try
			{
				memory_stack.Push(ref channel);
				memory_stack.Push(ref enabled);
				memory_stack.Call(settings_set_audio_enabled_Import, original_top);
			}
			finally
			{
				memory_stack.Top = original_top;
			}
		}
	}
}
