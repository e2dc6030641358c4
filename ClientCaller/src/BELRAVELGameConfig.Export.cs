/*
 * Each entry point lets native code fetch one game-config record, or one flag, from the managed
 * side without passing anything through the call itself. A method takes the shared
 * UnmanagedMemoryStack instance and records its Start position. It pops any input relative to that
 * position, calls the matching BELRAVELExportGameConfig getter, and pushes the result onto the
 * same stack for the caller to read. On failure it logs at level 4 with the input values and
 * pushes a default of the same type, so the caller finds a value of the expected type on either
 * path.
 */
using System;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using EngineCommon;
using ClientCaller;

/// <summary>
/// Only static entry points live here and no field is kept between calls; the shared
/// UnmanagedMemoryStack singleton is the only state these methods touch.
/// </summary>
public class BELRAVELExportGameConfig_Export {
	/// <summary>
	/// The EntryPoint string is the symbol native code binds to, so renaming it breaks the caller
	/// even if the C# method name stays. UnmanagedCallersOnly methods cannot be called directly
	/// from managed code and are declared here without parameters, which is why the link id travels
	/// on the stack.
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_access_config_export")]
	public static void BELRAVELGameConfig_get_access_config_export() {
		// Every method in this class reads its input from, and writes its result to, this one
		// shared instance rather than using parameters or a return value.
		var stack = UnmanagedMemoryStack.Instance;
		// Start is read once on entry and handed to each Pop, so every read is made against the
		// position captured before any value is taken off.
		int startSP = stack.Start;
		// Declared outside the try with a value of 0 so the catch block can log it; if Pop throws
		// before assigning, the log shows linkId=0.
		uint linkId = 0;
		try {
			// The popped uint goes unchanged to the getter as the record's link id.
			stack.Pop<uint>(out linkId, startSP);
			var ret = BELRAVELExportGameConfig.get_access_config(linkId);
			// Passed by ref as a StructView over the entry type; the native reader has to use that
			// same type's layout to read it back.
			stack.Push<StructView<GameConfig.AccessConfigTableEntry>>(ref ret);
		}
		catch (Exception ex) {
			// The exception is swallowed here because an exception must not escape an
			// UnmanagedCallersOnly method. Level 4 is the level used by every failure log in these
			// exports.
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_access_config_export(linkId={linkId}) error: {ex}");
			// A default value is still pushed, so a failed lookup leaves one value of the expected
			// type where the caller looks for the result.
			StructView<GameConfig.AccessConfigTableEntry> ret = default;
			stack.Push<StructView<GameConfig.AccessConfigTableEntry>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_actor_effect_export")]
	public static void BELRAVELGameConfig_get_actor_effect_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		uint linkId = 0;
		try {
			stack.Pop<uint>(out linkId, startSP);
			// Same steps as the access-config export; only the getter and the entry type differ.
			var ret = BELRAVELExportGameConfig.get_actor_effect(linkId);
			stack.Push<StructView<GameConfig.ActorEffectTableEntry>>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_actor_effect_export(linkId={linkId}) error: {ex}");
			StructView<GameConfig.ActorEffectTableEntry> ret = default;
			stack.Push<StructView<GameConfig.ActorEffectTableEntry>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_actor_model_export")]
	public static void BELRAVELGameConfig_get_actor_model_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		uint linkId = 0;
		try {
			stack.Pop<uint>(out linkId, startSP);
			// The model lookup uses the same uint link id input and the same failure path.
			var ret = BELRAVELExportGameConfig.get_actor_model(linkId);
			stack.Push<StructView<GameConfig.ActorModelTableEntry>>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_actor_model_export(linkId={linkId}) error: {ex}");
			StructView<GameConfig.ActorModelTableEntry> ret = default;
			stack.Push<StructView<GameConfig.ActorModelTableEntry>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_actor_sound_export")]
	public static void BELRAVELGameConfig_get_actor_sound_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		uint linkId = 0;
		try {
			stack.Pop<uint>(out linkId, startSP);
			// The sound lookup follows the same pattern with ActorSoundTableEntry as the pushed
			// type.
			var ret = BELRAVELExportGameConfig.get_actor_sound(linkId);
			stack.Push<StructView<GameConfig.ActorSoundTableEntry>>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_actor_sound_export(linkId={linkId}) error: {ex}");
			StructView<GameConfig.ActorSoundTableEntry> ret = default;
			stack.Push<StructView<GameConfig.ActorSoundTableEntry>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_advanced_anim_export")]
	public static void BELRAVELGameConfig_get_advanced_anim_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		uint linkId = 0;
		try {
			stack.Pop<uint>(out linkId, startSP);
			var ret = BELRAVELExportGameConfig.get_advanced_anim(linkId);
			// The pushed type here is AdvancedSpellAnimation rather than a table-entry type, so
			// its reader must expect that layout.
			stack.Push<StructView<GameConfig.AdvancedSpellAnimation>>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_advanced_anim_export(linkId={linkId}) error: {ex}");
			StructView<GameConfig.AdvancedSpellAnimation> ret = default;
			stack.Push<StructView<GameConfig.AdvancedSpellAnimation>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_base_actor_export")]
	public static void BELRAVELGameConfig_get_base_actor_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		uint linkId = 0;
		try {
			stack.Pop<uint>(out linkId, startSP);
			// The getter is named base actor but the pushed type is ActorTableEntry.
			var ret = BELRAVELExportGameConfig.get_base_actor(linkId);
			stack.Push<StructView<GameConfig.ActorTableEntry>>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_base_actor_export(linkId={linkId}) error: {ex}");
			StructView<GameConfig.ActorTableEntry> ret = default;
			stack.Push<StructView<GameConfig.ActorTableEntry>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_camera_from_name_export")]
	public static void BELRAVELGameConfig_get_camera_from_name_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		// This is the only lookup in this class keyed by a string rather than a uint. It starts as
		// default so the catch block can still read its Length if Pop fails.
		UTF8String name = default;
		try {
			// The non-generic Pop overload reads a UTF8String at the same start position used by
			// the uint reads.
			stack.Pop(out name, startSP);
			var ret = BELRAVELExportGameConfig.get_camera_from_name(name);
			stack.Push<StructView<GameConfig.CameraTableEntry>>(ref ret);
		}
		catch (Exception ex) {
			// Only the name's length goes into the log, not its text.
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_camera_from_name_export(name:UTF8String(len={name.Length})) error: {ex}");
			StructView<GameConfig.CameraTableEntry> ret = default;
			stack.Push<StructView<GameConfig.CameraTableEntry>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_camera_from_scene_export")]
	public static void BELRAVELGameConfig_get_camera_from_scene_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		uint linkId = 0;
		try {
			stack.Pop<uint>(out linkId, startSP);
			// Pushes the same CameraTableEntry type as the name-based lookup, but the record is
			// chosen by a uint link id.
			var ret = BELRAVELExportGameConfig.get_camera_from_scene(linkId);
			stack.Push<StructView<GameConfig.CameraTableEntry>>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_camera_from_scene_export(linkId={linkId}) error: {ex}");
			StructView<GameConfig.CameraTableEntry> ret = default;
			stack.Push<StructView<GameConfig.CameraTableEntry>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_config_export")]
	public static void BELRAVELGameConfig_get_config_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		try {
			// No input is popped because the getter takes no arguments; the result is pushed the
			// same way as in the lookups.
			var ret = BELRAVELExportGameConfig.get_config();
			stack.Push<StructView<GameConfig.ConfigTableEntry>>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_config_export() error: {ex}");
			StructView<GameConfig.ConfigTableEntry> ret = default;
			stack.Push<StructView<GameConfig.ConfigTableEntry>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_constant_export")]
	public static void BELRAVELGameConfig_get_constant_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		try {
			// Another argument-free getter; on failure the caller receives a default
			// ConstantTableEntry view.
			var ret = BELRAVELExportGameConfig.get_constant();
			stack.Push<StructView<GameConfig.ConstantTableEntry>>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_constant_export() error: {ex}");
			StructView<GameConfig.ConstantTableEntry> ret = default;
			stack.Push<StructView<GameConfig.ConstantTableEntry>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_floating_text_templates_export")]
	public static void BELRAVELGameConfig_get_floating_text_templates_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		try {
			// The floating-text and status-bar exports both push a WidgetTemplateConfig view, so
			// their readers share one layout and differ only in which getter fills it.
			var ret = BELRAVELExportGameConfig.get_floating_text_templates();
			stack.Push<StructView<GameConfig.WidgetTemplateConfig>>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_floating_text_templates_export() error: {ex}");
			StructView<GameConfig.WidgetTemplateConfig> ret = default;
			stack.Push<StructView<GameConfig.WidgetTemplateConfig>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_map_info_export")]
	public static void BELRAVELGameConfig_get_map_info_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		try {
			// The map-info lookup is argument-free as well and pushes a MapInfoTableEntry view.
			var ret = BELRAVELExportGameConfig.get_map_info();
			stack.Push<StructView<GameConfig.MapInfoTableEntry>>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_map_info_export() error: {ex}");
			StructView<GameConfig.MapInfoTableEntry> ret = default;
			stack.Push<StructView<GameConfig.MapInfoTableEntry>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_scene_config_from_scene_export")]
	public static void BELRAVELGameConfig_get_scene_config_from_scene_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		// The input is a uint scene hash rather than a link id, and it is logged under that name
		// on failure.
		uint sceneHash = 0;
		try {
			stack.Pop<uint>(out sceneHash, startSP);
			// Pushes a SceneRuntimeConfig view, not a table-entry type.
			var ret = BELRAVELExportGameConfig.get_scene_config_from_scene(sceneHash);
			stack.Push<StructView<GameConfig.SceneRuntimeConfig>>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_scene_config_from_scene_export(sceneHash={sceneHash}) error: {ex}");
			StructView<GameConfig.SceneRuntimeConfig> ret = default;
			stack.Push<StructView<GameConfig.SceneRuntimeConfig>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_scene_terrain_texture_editing_enabled_export")]
	public static void BELRAVELGameConfig_get_scene_terrain_texture_editing_enabled_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		uint sceneHash = 0;
		try {
			stack.Pop<uint>(out sceneHash, startSP);
			var ret = BELRAVELExportGameConfig.get_scene_terrain_texture_editing_enabled(sceneHash);
			// This is the only export in this class that pushes a plain bool instead of a
			// StructView.
			stack.Push<bool>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_scene_terrain_texture_editing_enabled_export(sceneHash={sceneHash}) error: {ex}");
			// On failure the caller reads false, so an error cannot be told apart from editing
			// being disabled.
			bool ret = default;
			stack.Push<bool>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_status_bar_templates_export")]
	public static void BELRAVELGameConfig_get_status_bar_templates_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		try {
			var ret = BELRAVELExportGameConfig.get_status_bar_templates();
			stack.Push<StructView<GameConfig.WidgetTemplateConfig>>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_status_bar_templates_export() error: {ex}");
			StructView<GameConfig.WidgetTemplateConfig> ret = default;
			stack.Push<StructView<GameConfig.WidgetTemplateConfig>>(ref ret);
		}
	}

	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_unit_export")]
	public static void BELRAVELGameConfig_get_unit_export() {
		var stack = UnmanagedMemoryStack.Instance;
		int startSP = stack.Start;
		uint linkId = 0;
		try {
			stack.Pop<uint>(out linkId, startSP);
			// The unit lookup closes the class with the same link-id pattern and UnitTableEntry as
			// its pushed type.
			var ret = BELRAVELExportGameConfig.get_unit(linkId);
			stack.Push<StructView<GameConfig.UnitTableEntry>>(ref ret);
		}
		catch (Exception ex) {
			BELRAVELImportLog.log(4, $"BELRAVELGameConfig_get_unit_export(linkId={linkId}) error: {ex}");
			StructView<GameConfig.UnitTableEntry> ret = default;
			stack.Push<StructView<GameConfig.UnitTableEntry>>(ref ret);
		}
	}

}
