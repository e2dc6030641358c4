/*
 * Lets the script host read game configuration rows through the shared UnmanagedMemoryStack, with
 * one exported entry point per lookup and no native arguments or return values. Each lookup takes
 * a uint link id, a uint scene hash, a UTF8String name, or nothing, and hands it to the matching
 * BELRAVELExportGameConfig getter. Table rows come back wrapped in StructView, and the terrain
 * texture editing query is the one lookup that returns a bool. Each input is declared before its
 * try block so the catch can log it. The catch pushes a default result, so the host's pop after
 * the call still finds a value of the right type.
 */
using System;
using BELRAVEL.Extension;
using ClientInterfaceDefinition;
using ClientCaller;
using EngineCommon;
using EngineInterface;
using ClientCaller.GameConfig;
using System.Runtime.InteropServices;
using static System.Runtime.InteropServices.JavaScript.JSType;
using LogLevel = ClientCaller.BELRAVELImportLog.LogLevel;

/// <summary>
/// Each method here is an entry point the script host calls with no parameters. Inputs and the
/// result travel through the shared UnmanagedMemoryStack. Each method pops its inputs, calls the
/// matching BELRAVELExportGameConfig getter, and pushes exactly one result back, whether or not the call
/// succeeds.
/// </summary>
public class BELRAVELExportGameConfig_Export
{
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_access_config
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_access_config_export")]
	public static void BELRAVELGameConfig_get_access_config_export()
	{
		// Every export here reads and writes this one instance, so the host's pushes before a call
		// and its pop after it must target the same stack.
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		// Start is read once on entry and the same value goes to each Pop, so every pop in this
		// call gets the position the stack had before any input was removed.
		Int32 stackStartOriginal = stack.Start;
		// It is set to 0 and declared outside the try so the catch can print it; if the pop itself
		// throws, the log shows linkId=0 rather than a real key.
		uint linkId = 0;
		try
		{
			// The host must have pushed exactly one uint before the call; this method does not
			// check what kind of value the host sent, so whatever sits there is used as a link id.
			stack.Pop(out linkId, stackStartOriginal);
			// Any exception from the getter skips the push below and lands in the catch, which
			// pushes a replacement so the call still returns exactly one result.
			StructView<AccessConfigTableEntry> output_accessconfigtableentry = BELRAVELExportGameConfig.get_access_config(linkId);
			stack.Push(ref output_accessconfigtableentry);
		}
		catch (System.Exception ex)
		{
			// The exception is logged and not rethrown, because an exception cannot propagate out
			// of an UnmanagedCallersOnly method back to the unmanaged caller.
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_access_config_export(linkId={linkId}) error: {ex}");
			// A default StructView stands in for the missing row; without this push the host would
			// pop a value that this call never wrote.
			StructView<AccessConfigTableEntry> output_accessconfigtableentry = default;
			stack.Push(ref output_accessconfigtableentry);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_actor_effect
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_actor_effect_export")]
	public static void BELRAVELGameConfig_get_actor_effect_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		uint linkId = 0;
		try
		{
			stack.Pop(out linkId, stackStartOriginal);
			// This uses the same single-uint protocol as the access config export, but the result
			// is an ActorEffectTableEntry view.
			StructView<ActorEffectTableEntry> output_actoreffecttableentry = BELRAVELExportGameConfig.get_actor_effect(linkId);
			stack.Push(ref output_actoreffecttableentry);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_actor_effect_export(linkId={linkId}) error: {ex}");
			StructView<ActorEffectTableEntry> output_actoreffecttableentry = default;
			stack.Push(ref output_actoreffecttableentry);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_actor_model
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_actor_model_export")]
	public static void BELRAVELGameConfig_get_actor_model_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		uint linkId = 0;
		try
		{
			stack.Pop(out linkId, stackStartOriginal);
			// It returns the actor model row for the popped link id, or a default view through the
			// catch if the getter throws.
			StructView<ActorModelTableEntry> output_actormodeltableentry = BELRAVELExportGameConfig.get_actor_model(linkId);
			stack.Push(ref output_actormodeltableentry);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_actor_model_export(linkId={linkId}) error: {ex}");
			StructView<ActorModelTableEntry> output_actormodeltableentry = default;
			stack.Push(ref output_actormodeltableentry);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_actor_sound
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_actor_sound_export")]
	public static void BELRAVELGameConfig_get_actor_sound_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		uint linkId = 0;
		try
		{
			stack.Pop(out linkId, stackStartOriginal);
			// Sound rows follow the same pop, lookup and push sequence; only the entry type
			// differs.
			StructView<ActorSoundTableEntry> output_actorsoundtableentry = BELRAVELExportGameConfig.get_actor_sound(linkId);
			stack.Push(ref output_actorsoundtableentry);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_actor_sound_export(linkId={linkId}) error: {ex}");
			StructView<ActorSoundTableEntry> output_actorsoundtableentry = default;
			stack.Push(ref output_actorsoundtableentry);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_advanced_anim
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_advanced_anim_export")]
	public static void BELRAVELGameConfig_get_advanced_anim_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		uint linkId = 0;
		try
		{
			stack.Pop(out linkId, stackStartOriginal);
			// The result is an AdvancedSpellAnimation rather than a table entry type, but it is
			// wrapped and pushed in the same way.
			StructView<AdvancedSpellAnimation> output_advancedspellanimation = BELRAVELExportGameConfig.get_advanced_anim(linkId);
			stack.Push(ref output_advancedspellanimation);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_advanced_anim_export(linkId={linkId}) error: {ex}");
			StructView<AdvancedSpellAnimation> output_advancedspellanimation = default;
			stack.Push(ref output_advancedspellanimation);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_base_actor
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_base_actor_export")]
	public static void BELRAVELGameConfig_get_base_actor_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		uint linkId = 0;
		try
		{
			stack.Pop(out linkId, stackStartOriginal);
			// The method name says base actor, but the row type pushed is ActorTableEntry.
			StructView<ActorTableEntry> output_actortableentry = BELRAVELExportGameConfig.get_base_actor(linkId);
			stack.Push(ref output_actortableentry);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_base_actor_export(linkId={linkId}) error: {ex}");
			StructView<ActorTableEntry> output_actortableentry = default;
			stack.Push(ref output_actortableentry);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_camera_from_name
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_camera_from_name_export")]
	public static void BELRAVELGameConfig_get_camera_from_name_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		// A struct input starts at default rather than zero, so the catch can still reference it
		// when the pop fails.
		UTF8String name = default;
		try
		{
			// This is the only string-keyed lookup in the class; the host must push a UTF8String
			// here, not a numeric id.
			stack.Pop(out name, stackStartOriginal);
			// It produces the same CameraTableEntry type as the scene-keyed lookup below, so the
			// host reads both results the same way.
			StructView<CameraTableEntry> output_cameratableentry = BELRAVELExportGameConfig.get_camera_from_name(name);
			stack.Push(ref output_cameratableentry);
		}
		catch (System.Exception ex)
		{
			// Only the string's Length goes into the message, so the camera name text itself is
			// never written to the log.
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_camera_from_name_export(name:UTF8String(len={name.Length})) error: {ex}");
			StructView<CameraTableEntry> output_cameratableentry = default;
			stack.Push(ref output_cameratableentry);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_camera_from_scene
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_camera_from_scene_export")]
	public static void BELRAVELGameConfig_get_camera_from_scene_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		uint linkId = 0;
		try
		{
			stack.Pop(out linkId, stackStartOriginal);
			// Here the camera row is found from a uint link id instead of a name.
			StructView<CameraTableEntry> output_cameratableentry = BELRAVELExportGameConfig.get_camera_from_scene(linkId);
			stack.Push(ref output_cameratableentry);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_camera_from_scene_export(linkId={linkId}) error: {ex}");
			StructView<CameraTableEntry> output_cameratableentry = default;
			stack.Push(ref output_cameratableentry);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_config
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_config_export")]
	public static void BELRAVELGameConfig_get_config_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		try
		{
			// No input is taken: nothing is popped, the host pushes no arguments before the call,
			// and it reads only the one result afterwards.
			StructView<ConfigTableEntry> output_configtableentry = BELRAVELExportGameConfig.get_config();
			stack.Push(ref output_configtableentry);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_config_export() error: {ex}");
			StructView<ConfigTableEntry> output_configtableentry = default;
			// Even a parameterless getter pushes a default on failure, so it still returns exactly
			// one result.
			stack.Push(ref output_configtableentry);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_constant
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_constant_export")]
	public static void BELRAVELGameConfig_get_constant_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		try
		{
			// This follows the same no-input pattern as get_config and pushes a ConstantTableEntry
			// view.
			StructView<ConstantTableEntry> output_constanttableentry = BELRAVELExportGameConfig.get_constant();
			stack.Push(ref output_constanttableentry);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_constant_export() error: {ex}");
			StructView<ConstantTableEntry> output_constanttableentry = default;
			stack.Push(ref output_constanttableentry);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_floating_text_templates
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_floating_text_templates_export")]
	public static void BELRAVELGameConfig_get_floating_text_templates_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		try
		{
			// The result has the same WidgetTemplateConfig type as the status bar templates
			// export, so a host cannot tell the two apart by type and must track which export it
			// called.
			StructView<WidgetTemplateConfig> output_widgettemplateconfig = BELRAVELExportGameConfig.get_floating_text_templates();
			stack.Push(ref output_widgettemplateconfig);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_floating_text_templates_export() error: {ex}");
			StructView<WidgetTemplateConfig> output_widgettemplateconfig = default;
			stack.Push(ref output_widgettemplateconfig);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_map_info
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_map_info_export")]
	public static void BELRAVELGameConfig_get_map_info_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		try
		{
			// Map info is another no-input lookup; on failure it pushes a default
			// MapInfoTableEntry view.
			StructView<MapInfoTableEntry> output_mapinfotableentry = BELRAVELExportGameConfig.get_map_info();
			stack.Push(ref output_mapinfotableentry);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_map_info_export() error: {ex}");
			StructView<MapInfoTableEntry> output_mapinfotableentry = default;
			stack.Push(ref output_mapinfotableentry);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_scene_config_from_scene
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_scene_config_from_scene_export")]
	public static void BELRAVELGameConfig_get_scene_config_from_scene_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		// The input is named sceneHash rather than linkId, but it is the same uint and is popped
		// in the same way.
		uint sceneHash = 0;
		try
		{
			stack.Pop(out sceneHash, stackStartOriginal);
			// This lookup wraps a SceneRuntimeConfig, not a table entry type.
			StructView<SceneRuntimeConfig> output_sceneruntimeconfig = BELRAVELExportGameConfig.get_scene_config_from_scene(sceneHash);
			stack.Push(ref output_sceneruntimeconfig);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_scene_config_from_scene_export(sceneHash={sceneHash}) error: {ex}");
			StructView<SceneRuntimeConfig> output_sceneruntimeconfig = default;
			stack.Push(ref output_sceneruntimeconfig);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_scene_terrain_texture_editing_enabled
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_scene_terrain_texture_editing_enabled_export")]
	public static void BELRAVELGameConfig_get_scene_terrain_texture_editing_enabled_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		uint sceneHash = 0;
		try
		{
			stack.Pop(out sceneHash, stackStartOriginal);
			// The result is a bare bool pushed directly, not a StructView.
			bool output_boolean = BELRAVELExportGameConfig.get_scene_terrain_texture_editing_enabled(sceneHash);
			stack.Push(ref output_boolean);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_scene_terrain_texture_editing_enabled_export(sceneHash={sceneHash}) error: {ex}");
			// On failure this pushes false, the bool default, which the host cannot tell apart
			// from a scene where editing is off.
			bool output_boolean = default;
			stack.Push(ref output_boolean);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_status_bar_templates
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_status_bar_templates_export")]
	public static void BELRAVELGameConfig_get_status_bar_templates_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		try
		{
			// This pairs with the floating text templates export: both push a WidgetTemplateConfig
			// view.
			StructView<WidgetTemplateConfig> output_widgettemplateconfig = BELRAVELExportGameConfig.get_status_bar_templates();
			stack.Push(ref output_widgettemplateconfig);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_status_bar_templates_export() error: {ex}");
			StructView<WidgetTemplateConfig> output_widgettemplateconfig = default;
			stack.Push(ref output_widgettemplateconfig);
		}
	}
	
	/// <summary>
	/// exports to TypeScript: BELRAVELGameConfig_get_unit
	/// -----------------------------
	/// </summary>
	[UnmanagedCallersOnly(EntryPoint = "BELRAVELGameConfig_get_unit_export")]
	public static void BELRAVELGameConfig_get_unit_export()
	{
		UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
		Int32 stackStartOriginal = stack.Start;
		uint linkId = 0;
		try
		{
			stack.Pop(out linkId, stackStartOriginal);
			// The unit row is looked up by link id, like the actor lookups above.
			StructView<UnitTableEntry> output_unittableentry = BELRAVELExportGameConfig.get_unit(linkId);
			stack.Push(ref output_unittableentry);
		}
		catch (System.Exception ex)
		{
			BELRAVELImportLog.log(LogLevel.Error, $"BELRAVELGameConfig_get_unit_export(linkId={linkId}) error: {ex}");
			// As in every getter here, the catch path still pushes exactly one value.
			StructView<UnitTableEntry> output_unittableentry = default;
			stack.Push(ref output_unittableentry);
		}
	}

}
