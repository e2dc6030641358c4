/*
 * Bridges config-table lookups from the host into managed code: the exporter class holds one
 * static delegate slot per table, and the exported class reads the matching slot and forwards the
 * call's key to it. Managed code fills a slot by subscribing to the corresponding event, whose add
 * and remove accessors combine into or remove from that slot. Numeric keys arrive as uint and are
 * cast to int before being passed on, while the name-keyed camera lookup passes its UTF8String
 * through unchanged. Several exported getters never consult a slot and always return default.
 * Until a provider subscribes, every slot-backed getter also returns default.
 */
using System;
using EngineCommon;

namespace ClientCaller;

[CodeGenerator.WasmImport(Module = "BELRAVELGameConfig")]
partial class BELRAVELImportGameConfig
{
    /// <summary>
    /// Call into the BELRAVELGameConfig host module, which the class's WasmImport attribute names,
    /// passing a table type, a link id and a dirty flag.
    /// </summary>
    internal static partial void set_table_dirty(uint tableType, uint linkId, bool dirty);
}

/// <summary>
/// Each event here has explicit accessors and so no storage of its own; the internal _handler field
/// beside it is the storage, which is why the exported getters read the field instead of raising
/// the event.
/// </summary>
static class BELRAVELExportGameConfigExporter
{
    /// <summary>
    /// If several delegates subscribe, invoking this multicast Func runs all of them but returns
    /// only the last one's result, so the results from earlier subscribers are discarded.
    /// </summary>
    internal static Func<int, StructView<GameConfig.UnitTableEntry>>? on_unit_loaded_handler;
    /// <summary>
    /// += and -= go through Delegate.Combine and Delegate.Remove; removing a delegate that was
    /// never added leaves the field unchanged, and removing the last one sets it back to null,
    /// which the getters read as no provider.
    /// </summary>
    internal static event Func<int, StructView<GameConfig.UnitTableEntry>>? on_unit_loaded 
    {
        add => on_unit_loaded_handler += value;
        remove => on_unit_loaded_handler -= value;
    }
    internal static Func<int, StructView<GameConfig.AdvancedSpellAnimation>>? on_advanced_spell_animation_loaded_handler;
    internal static event Func<int, StructView<GameConfig.AdvancedSpellAnimation>>? on_advanced_spell_animation_loaded 
    {
        add => on_advanced_spell_animation_loaded_handler += value;
        remove => on_advanced_spell_animation_loaded_handler -= value;
    }
    internal static Func<int, StructView<GameConfig.ActorTableEntry>>? on_actor_loaded_handler;
    internal static event Func<int, StructView<GameConfig.ActorTableEntry>>? on_actor_loaded 
    {
        add => on_actor_loaded_handler += value;
        remove => on_actor_loaded_handler -= value;
    }
    internal static Func<int, StructView<GameConfig.ActorModelTableEntry>>? on_model_loaded_handler;
    internal static event Func<int, StructView<GameConfig.ActorModelTableEntry>>? on_model_loaded 
    {
        add => on_model_loaded_handler += value;
        remove => on_model_loaded_handler -= value;
    }
    internal static Func<int, StructView<GameConfig.ActorEffectTableEntry>>? on_effect_loaded_handler;
    internal static event Func<int, StructView<GameConfig.ActorEffectTableEntry>>? on_effect_loaded 
    {
        add => on_effect_loaded_handler += value;
        remove => on_effect_loaded_handler -= value;
    }
    internal static Func<int, StructView<GameConfig.ActorSoundTableEntry>>? on_sound_loaded_handler;
    internal static event Func<int, StructView<GameConfig.ActorSoundTableEntry>>? on_sound_loaded 
    {
        add => on_sound_loaded_handler += value;
        remove => on_sound_loaded_handler -= value;
    }
    internal static Func<int, StructView<GameConfig.CameraTableEntry>>? on_camera_loaded_by_scene_hash_handler;
    internal static event Func<int, StructView<GameConfig.CameraTableEntry>>? on_camera_loaded_by_scene_hash 
    {
        add => on_camera_loaded_by_scene_hash_handler += value;
        remove => on_camera_loaded_by_scene_hash_handler -= value;
    }
    internal static Func<int, StructView<GameConfig.SceneRuntimeConfig>>? on_scene_config_loaded_by_scene_hash_handler;
    internal static event Func<int, StructView<GameConfig.SceneRuntimeConfig>>? on_scene_config_loaded_by_scene_hash 
    {
        add => on_scene_config_loaded_by_scene_hash_handler += value;
        remove => on_scene_config_loaded_by_scene_hash_handler -= value;
    }
    /// <summary>
    /// Unlike the StructView slots, this one yields a plain bool, and its getter maps a missing
    /// handler to false.
    /// </summary>
    internal static Func<int, bool>? on_scene_terrain_texture_editing_enabled_handler;
    internal static event Func<int, bool>? on_scene_terrain_texture_editing_enabled
    {
        add => on_scene_terrain_texture_editing_enabled_handler += value;
        remove => on_scene_terrain_texture_editing_enabled_handler -= value;
    }
    /// <summary>
    /// Keyed by name instead of a numeric id, so its UTF8String argument reaches the handler
    /// without any conversion.
    /// </summary>
    internal static Func<UTF8String, StructView<GameConfig.CameraTableEntry>>? on_camera_loaded_by_name_handler;
    internal static event Func<UTF8String, StructView<GameConfig.CameraTableEntry>>? on_camera_loaded_by_name 
    {
        add => on_camera_loaded_by_name_handler += value;
        remove => on_camera_loaded_by_name_handler -= value;
    }
    /// <summary>
    /// This slot and the next three take no key; their getters call the handler with no arguments
    /// and return whatever it supplies.
    /// </summary>
    internal static Func<StructView<GameConfig.ConstantTableEntry>>? on_constant_loaded_handler;
    internal static event Func<StructView<GameConfig.ConstantTableEntry>>? on_constant_loaded 
    {
        add => on_constant_loaded_handler += value;
        remove => on_constant_loaded_handler -= value;
    }
    internal static Func<StructView<GameConfig.MapInfoTableEntry>>? on_map_info_loaded_handler;
    internal static event Func<StructView<GameConfig.MapInfoTableEntry>>? on_map_info_loaded 
    {
        add => on_map_info_loaded_handler += value;
        remove => on_map_info_loaded_handler -= value;
    }
    /// <summary>
    /// Status-bar and floating-text templates share the WidgetTemplateConfig type but use separate
    /// slots, so a provider must subscribe to each one separately.
    /// </summary>
    internal static Func<StructView<GameConfig.WidgetTemplateConfig>>? on_status_bar_templates_loaded_handler;
    internal static event Func<StructView<GameConfig.WidgetTemplateConfig>>? on_status_bar_templates_loaded 
    {
        add => on_status_bar_templates_loaded_handler += value;
        remove => on_status_bar_templates_loaded_handler -= value;
    }
    internal static Func<StructView<GameConfig.WidgetTemplateConfig>>? on_floating_text_templates_loaded_handler;
    internal static event Func<StructView<GameConfig.WidgetTemplateConfig>>? on_floating_text_templates_loaded 
    {
        add => on_floating_text_templates_loaded_handler += value;
        remove => on_floating_text_templates_loaded_handler -= value;
    }
}

/// <summary>
/// Exported to the client with the BELRAVELGameConfig prefix. Every lookup returns a default
/// StructView when no handler is registered, so callers must treat the default as an empty result.
/// </summary>
[CodeGenerator.WasmExport(Prefix = "BELRAVELGameConfig")]
class BELRAVELExportGameConfig
{
    /// <summary>
    /// Marked Obsolete and returns a default ArrayView without consulting any handler; every other
    /// Obsolete getter below likewise returns default and ignores its argument.
    /// </summary>
    [Obsolete]
    internal static ArrayView<GameConfig.DecorationTableEntry> get_all_decoration() => default;

    [Obsolete]
    internal static ArrayView<GameConfig.UnitSoundTableEntry> get_all_unit_sound() => default;

    internal static StructView<GameConfig.CameraTableEntry> get_camera_from_scene(uint linkId)
    {
        // Copying the field to a local before the null check means an unsubscribe between the
        // check and the call cannot make the call hit null. The (int) cast is unchecked by
        // default, so a linkId of 4294967295 reaches the handler as -1.
        var handler = BELRAVELExportGameConfigExporter.on_camera_loaded_by_scene_hash_handler;
        if (handler is null) return default;
        return handler((int)linkId);
    }

    internal static StructView<GameConfig.SceneRuntimeConfig> get_scene_config_from_scene(uint sceneHash)
    {
        // Same local-copy pattern, keyed by sceneHash; under the default unchecked cast, a hash of
        // 2147483648 arrives at the handler as int.MinValue.
        var handler = BELRAVELExportGameConfigExporter.on_scene_config_loaded_by_scene_hash_handler;
        if (handler is null) return default;
        return handler((int)sceneHash);
    }

    internal static bool get_scene_terrain_texture_editing_enabled(uint sceneHash)
    {
        // With no handler, ?. yields null and ?? turns it into false, so texture editing reads as
        // off until a provider subscribes.
        return BELRAVELExportGameConfigExporter.on_scene_terrain_texture_editing_enabled_handler?.Invoke((int)sceneHash) ?? false;
    }

    internal static StructView<GameConfig.CameraTableEntry> get_camera_from_name(UTF8String name)
    {
        // Name-keyed counterpart of get_camera_from_scene; the two read different slots, so a
        // provider for one does not answer the other.
        var handler = BELRAVELExportGameConfigExporter.on_camera_loaded_by_name_handler;
        if (handler is null) return default;
        return handler(name);
    }

    internal static StructView<GameConfig.ActorSoundTableEntry> get_actor_sound(uint linkId)
    {
        // The sound, model, effect, base-actor and unit getters all follow the same copy,
        // null-check and cast steps, each reading its own slot.
        var handler = BELRAVELExportGameConfigExporter.on_sound_loaded_handler;
        if (handler is null) return default;
        return handler((int)linkId);
    }

    internal static StructView<GameConfig.ActorModelTableEntry> get_actor_model(uint linkId)
    {
        var handler = BELRAVELExportGameConfigExporter.on_model_loaded_handler;
        if (handler is null) return default;
        return handler((int)linkId);
    }

    internal static StructView<GameConfig.ActorEffectTableEntry> get_actor_effect(uint linkId)
    {
        var handler = BELRAVELExportGameConfigExporter.on_effect_loaded_handler;
        if (handler is null) return default;
        return handler((int)linkId);
    }

    internal static StructView<GameConfig.ActorTableEntry> get_base_actor(uint linkId)
    {
        var handler = BELRAVELExportGameConfigExporter.on_actor_loaded_handler;
        if (handler is null) return default;
        return handler((int)linkId);
    }

    internal static StructView<GameConfig.UnitTableEntry> get_unit(uint linkId)
    {
        var handler = BELRAVELExportGameConfigExporter.on_unit_loaded_handler;
        if (handler is null) return default;
        return handler((int)linkId);
    }

    [Obsolete]
    internal static StructView<GameConfig.SpellTableEntry> get_spell(uint linkId) => default;

    [Obsolete]
    internal static StructView<GameConfig.SoundTableEntry> get_sound(uint linkId) => default;

    [Obsolete]
    internal static StructView<GameConfig.ClientSpellTableEntry> get_client_spell(uint linkId) => default;

    [Obsolete]
    internal static StructView<GameConfig.SpellAssistTableEntry> get_spell_assist(uint linkId) => default;

    [Obsolete]
    internal static StructView<GameConfig.ClientBuffTableEntry> get_client_buff(uint linkId) => default;

    [Obsolete]
    internal static StructView<GameConfig.AnimationTableEntry> get_anim(uint linkId) => default;

    internal static StructView<GameConfig.MapInfoTableEntry> get_map_info()
    {
        // Keyless lookup: the handler is called with no arguments, and default comes back when
        // none is registered.
        var handler = BELRAVELExportGameConfigExporter.on_map_info_loaded_handler;
        if (handler is null) return default;
        return handler();
    }

    internal static StructView<GameConfig.ConstantTableEntry> get_constant()
    {
        var handler = BELRAVELExportGameConfigExporter.on_constant_loaded_handler;
        if (handler is null) return default;
        return handler();
    }

    internal static StructView<GameConfig.WidgetTemplateConfig> get_status_bar_templates()
    {
        var handler = BELRAVELExportGameConfigExporter.on_status_bar_templates_loaded_handler;
        if (handler is null) return default;
        return handler();
    }

    internal static StructView<GameConfig.WidgetTemplateConfig> get_floating_text_templates()
    {
        var handler = BELRAVELExportGameConfigExporter.on_floating_text_templates_loaded_handler;
        if (handler is null) return default;
        return handler();
    }

    /// <summary>
    /// No slot exists for this table, so it always returns default.
    /// </summary>
    internal static StructView<GameConfig.ConfigTableEntry> get_config() => default;

    [Obsolete]
    internal static StructView<GameConfig.LightningTableEntry> get_lightning(uint linkId) => default;

    [Obsolete]
    internal static StructView<GameConfig.EventParticleTableEntry> get_event_particle(uint linkId) => default;

    /// <summary>
    /// Ignores linkId and always returns default.
    /// </summary>
    internal static StructView<GameConfig.AccessConfigTableEntry> get_access_config(uint linkId) => default;

    internal static StructView<GameConfig.AdvancedSpellAnimation> get_advanced_anim(uint linkId)
    {
        // Reads the slot filled through on_advanced_spell_animation_loaded, with the same local
        // copy and unchecked cast as the other id-keyed getters.
        var handler = BELRAVELExportGameConfigExporter.on_advanced_spell_animation_loaded_handler;
        if (handler is null) return default;
        return handler((int)linkId);
    }
}
