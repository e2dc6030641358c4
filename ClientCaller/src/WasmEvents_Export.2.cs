/*
 * Exposes static entry points that native code calls by fixed symbol names, and uses them to pass
 * game, actor, unit and loading events into ClientCaller.WasmEvents. None of the entry points
 * takes parameters. Each one reads its arguments from the shared UnmanagedMemoryStack.Instance,
 * relative to stack.Start, then calls the matching handler. Arguments are popped in the reverse of
 * the handler's parameter order, so the last one comes off first. Any exception thrown while
 * popping or inside the handler is caught and logged at level 4 and is not rethrown.
 */
#pragma warning disable CS8618 // Non-nullable field must contain a value.
#pragma warning disable CS8619 // Nullability of reference types in value of type ... doesn't match target type ....
#pragma warning disable CA2021 // Do not call Enumerable.Cast<T> or Enumerable.OfType<T> with incompatible types

using System;
using System.Runtime.InteropServices;
using System.Numerics;
using EngineInterface;
using EngineCommon;
using ClientCaller;
using BELRAVEL.Extension;
/// <summary>
/// Has no fields. A callback's only inputs are the values it pops from the shared stack during that
/// call.
/// </summary>
public class WasmEvents_Export
{
    #region 公开回调
   
    /// <summary>
    /// UnmanagedCallersOnly lets native code call this method through the EntryPoint symbol and not
    /// from managed code. Renaming the EntryPoint string breaks that binding even if the method
    /// name stays the same.
    /// </summary>
    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_SimpleIn_export")]
    public static void BELRAVEL_SimpleIn_export()
    {
        // Every callback in both export classes reads from this same singleton.
        var stack = UnmanagedMemoryStack.Instance;
        // The frame start is read once, and each Pop in the method is given that same frame.
        var frame = stack.Start;
        
        // Nothing is popped for this event, so the handler is called directly.
        try
        {
            ClientCaller.WasmEvents.SimpleIn();
        }
        catch (Exception ex)
        {
            // An exception must not leave an UnmanagedCallersOnly method, because the runtime
            // cannot unwind into the native caller and ends the process. Catching and logging here
            // keeps a throwing handler from bringing down the host.
            BELRAVELImportLog.log(4, $"BELRAVEL_SimpleIn_export() error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_game_on_game_stage_export")]
    public static void BELRAVEL_game_on_game_stage_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // Declared before the try with its default value so the catch can still format it. If the
        // Pop throws, the log shows status=0.
        var status = default(int);

        try
        {
            // There is one int argument, so this single Pop reads the whole argument list.
            stack.Pop<int>(out status, frame);
            
            // The handler runs only after the Pop succeeds, so it never sees the default value.
            ClientCaller.WasmEvents.game_on_game_stage(status);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_game_on_game_stage_export(status={status}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_actor_advanced_animation_event_export")]
    public static void BELRAVEL_on_actor_advanced_animation_event_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // Default-initialised so the log message in the catch has a value to format even when the
        // Pop fails.
        var eventData = default(ClientCaller.AdvancedAnimationEventData);

        try
        {
            // Pop is given the struct type itself, so how much is read and how it is laid out
            // depend on that type's definition.
            stack.Pop<ClientCaller.AdvancedAnimationEventData>(out eventData, frame);
            
            // The in modifier passes a read-only reference to this local, so the handler cannot
            // reassign it.
            ClientCaller.WasmEvents.on_actor_advanced_animation_event(in eventData);
        }
        catch (Exception ex)
        {
            // The struct is written through its string formatting. It is the default value if the
            // Pop threw first.
            BELRAVELImportLog.log(4, $"BELRAVEL_on_actor_advanced_animation_event_export(eventData={eventData}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_actor_animation_event_export")]
    public static void BELRAVEL_on_actor_animation_event_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // Same pattern as the advanced event, using the plain AnimationEventData struct.
        var eventData = default(ClientCaller.AnimationEventData);

        try
        {
            // One struct argument and nothing else on the frame for this event.
            stack.Pop<ClientCaller.AnimationEventData>(out eventData, frame);
            
            // Passed by read-only reference, like the other struct-carrying events.
            ClientCaller.WasmEvents.on_actor_animation_event(in eventData);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_on_actor_animation_event_export(eventData={eventData}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_actor_animation_reset_export")]
    public static void BELRAVEL_on_actor_animation_reset_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // The actor id defaults to 0, which is what the log shows if the Pop throws.
        var actorId = default(int);

        try
        {
            // The only argument is read as an int.
            stack.Pop<int>(out actorId, frame);
            
            // The handler receives the popped id by value.
            ClientCaller.WasmEvents.on_actor_animation_reset(actorId);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_on_actor_animation_reset_export(actorId={actorId}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_actor_destroy_export")]
    public static void BELRAVEL_on_actor_destroy_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var actorId = default(int);

        try
        {
            // Same single-int shape as the animation reset callback. Only the handler differs.
            stack.Pop<int>(out actorId, frame);
            
            ClientCaller.WasmEvents.on_actor_destroy(actorId);
        }
        catch (Exception ex)
        {
            // A failure in on_actor_destroy is logged with the id it was given, and then the
            // callback returns normally.
            BELRAVELImportLog.log(4, $"BELRAVEL_on_actor_destroy_export(actorId={actorId}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_actor_event_export")]
    public static void BELRAVEL_on_actor_event_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // All four locals are created with defaults before the try so the catch can report
        // whichever ones were read.
        var actorId = default(int);
        var msg = default(EngineCommon.UTF8String);
        var animHandle = default(uint);
        var start = default(bool);

        try
        {
            // The pops run in reverse parameter order: start, animHandle, msg, actorId. For
            // example, if popping msg throws, the log shows the start and animHandle already read,
            // while actorId is still 0.
            stack.Pop<bool>(out start, frame);
            stack.Pop<uint>(out animHandle, frame);
            // The UTF8String is popped through the overload without a type argument, unlike the
            // scalar pops around it.
            stack.Pop(out msg, frame);
            // actorId is the first handler parameter, so it is popped last.
            stack.Pop<int>(out actorId, frame);
            
            ClientCaller.WasmEvents.on_actor_event(actorId, msg, animHandle, start);
        }
        catch (Exception ex)
        {
            // For the string only its Length goes into the log, not its text.
            BELRAVELImportLog.log(4, $"BELRAVEL_on_actor_event_export(actorId={actorId}, msg:UTF8String(len={msg.Length}), animHandle={animHandle}, start={start}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_finish_loading_export")]
    public static void BELRAVEL_on_finish_loading_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;

        try
        {
            
            // A parameterless event, so the frame is never read before the handler runs.
            ClientCaller.WasmEvents.on_finish_loading();
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_on_finish_loading_export() error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_game_info_update_export")]
    public static void BELRAVEL_on_game_info_update_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // The map name is a UTF8String, popped through the non-generic overload.
        var mapName = default(EngineCommon.UTF8String);

        try
        {
            // There is one string argument and no scalars.
            stack.Pop(out mapName, frame);
            
            ClientCaller.WasmEvents.on_game_info_update(mapName);
        }
        catch (Exception ex)
        {
            // The log records the map name's length, not its contents.
            BELRAVELImportLog.log(4, $"BELRAVEL_on_game_info_update_export(mapName:UTF8String(len={mapName.Length})) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_host_disconnected_export")]
    public static void BELRAVEL_on_host_disconnected_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;

        try
        {
            
            // There is nothing to pop, and any exception from the handler is still contained by
            // the catch.
            ClientCaller.WasmEvents.on_host_disconnected();
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_on_host_disconnected_export() error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_load_scene_export")]
    public static void BELRAVEL_on_load_scene_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // The scene name is a UTF8String defaulted before the try.
        var sceneName = default(EngineCommon.UTF8String);

        try
        {
            // The single string argument is read through the non-generic overload.
            stack.Pop(out sceneName, frame);
            
            ClientCaller.WasmEvents.on_load_scene(sceneName);
        }
        catch (Exception ex)
        {
            // As with the other string arguments, only the length is logged.
            BELRAVELImportLog.log(4, $"BELRAVEL_on_load_scene_export(sceneName:UTF8String(len={sceneName.Length})) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_load_scene_over_export")]
    public static void BELRAVEL_on_load_scene_over_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var sceneName = default(EngineCommon.UTF8String);
        // The two locals are declared in handler order, but they are popped in the opposite order.
        var succeeded = default(bool);

        try
        {
            // succeeded is the last handler parameter, so it comes off the stack before sceneName.
            stack.Pop<bool>(out succeeded, frame);
            stack.Pop(out sceneName, frame);
            
            ClientCaller.WasmEvents.on_load_scene_over(sceneName, succeeded);
        }
        catch (Exception ex)
        {
            // If popping the bool throws, the log shows succeeded=False and the default sceneName.
            BELRAVELImportLog.log(4, $"BELRAVEL_on_load_scene_over_export(sceneName:UTF8String(len={sceneName.Length}), succeeded={succeeded}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_player_number_attribute_changed_export")]
    public static void BELRAVEL_on_player_number_attribute_changed_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var slot_id = default(int);
        var key = default(int);
        // value is a double. It is the widest scalar in this file apart from the long keys.
        var value = default(double);

        try
        {
            // Three pops in reverse order: value, key, slot_id. Reordering them would give each
            // value the wrong type.
            stack.Pop<double>(out value, frame);
            stack.Pop<int>(out key, frame);
            // slot_id is the first parameter, so it is read last.
            stack.Pop<int>(out slot_id, frame);
            
            // Here key is an int, unlike the long key used by the unit attribute callbacks.
            ClientCaller.WasmEvents.on_player_number_attribute_changed(slot_id, key, value);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_on_player_number_attribute_changed_export(slot_id={slot_id}, key={key}, value={value}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_post_update_export")]
    public static void BELRAVEL_on_post_update_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // delta is a float. The update-style callbacks in this file all share this one-float
        // shape.
        var delta = default(float);

        try
        {
            // One float argument, read directly from the frame.
            stack.Pop<float>(out delta, frame);
            
            // The handler gets delta by value. If the Pop failed, the handler is not called.
            ClientCaller.WasmEvents.on_post_update(delta);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_on_post_update_export(delta={delta}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_pre_render_update_export")]
    public static void BELRAVEL_on_pre_render_update_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var delta = default(float);

        try
        {
            // Same single-float shape as on_post_update, routed to the pre-render handler.
            stack.Pop<float>(out delta, frame);
            
            ClientCaller.WasmEvents.on_pre_render_update(delta);
        }
        catch (Exception ex)
        {
            // If this handler throws, the error is logged and the callback returns normally.
            BELRAVELImportLog.log(4, $"BELRAVEL_on_pre_render_update_export(delta={delta}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_start_loading_export")]
    public static void BELRAVEL_on_start_loading_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // leftTimeMS defaults to 0, which is what the log shows if the Pop fails.
        var leftTimeMS = default(int);

        try
        {
            // The only argument is read as an int.
            stack.Pop<int>(out leftTimeMS, frame);
            
            ClientCaller.WasmEvents.on_start_loading(leftTimeMS);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_on_start_loading_export(leftTimeMS={leftTimeMS}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_status_bar_lifecycle_export")]
    public static void BELRAVEL_on_status_bar_lifecycle_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var unitId = default(int);
        // The status bar event has two arguments: an int unit id and a bool flag.
        var initialized = default(bool);

        try
        {
            // initialized is the last parameter, so it is popped before unitId.
            stack.Pop<bool>(out initialized, frame);
            stack.Pop<int>(out unitId, frame);
            
            ClientCaller.WasmEvents.on_status_bar_lifecycle(unitId, initialized);
        }
        catch (Exception ex)
        {
            // Both values are logged as they stood when the exception was raised.
            BELRAVELImportLog.log(4, $"BELRAVEL_on_status_bar_lifecycle_export(unitId={unitId}, initialized={initialized}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_ui_message_export")]
    public static void BELRAVEL_on_ui_message_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var message = default(EngineCommon.UTF8String);

        try
        {
            stack.Pop(out message, frame);
            
            ClientCaller.WasmEvents.on_ui_message(message);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_on_ui_message_export(message:UTF8String(len={message.Length})) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_unit_appear_export")]
    public static void BELRAVEL_on_unit_appear_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // UnitAppearInfo is a struct, defaulted so the log can format it if reading fails.
        var info = default(ClientCaller.UnitAppearInfo);

        try
        {
            // Pop is given the struct type, so the amount of data read follows that type's
            // definition.
            stack.Pop<ClientCaller.UnitAppearInfo>(out info, frame);
            
            // Passed by read-only reference to the handler.
            ClientCaller.WasmEvents.on_unit_appear(in info);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_on_unit_appear_export(info={info}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_unit_cool_down_stop_export")]
    public static void BELRAVEL_on_unit_cool_down_stop_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var unitId = default(int);
        // Unit keys are long, which differs from the int key of the player attribute event.
        var key = default(long);
        var finished = default(bool);

        try
        {
            // Reverse order again: finished, key, unitId.
            stack.Pop<bool>(out finished, frame);
            stack.Pop<long>(out key, frame);
            stack.Pop<int>(out unitId, frame);
            
            // The handler is called with the values in their declared order, the reverse of how
            // they were popped.
            ClientCaller.WasmEvents.on_unit_cool_down_stop(unitId, key, finished);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_on_unit_cool_down_stop_export(unitId={unitId}, key={key}, finished={finished}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_unit_cool_down_update_export")]
    public static void BELRAVEL_on_unit_cool_down_update_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var unitId = default(int);
        var key = default(long);
        // info is a nullable CoolDownInfo that starts as null, not as a default struct.
        var info = (ClientCaller.CoolDownInfo?)null;

        try
        {
            // The nullable value is popped through the overload without a type argument, and it is
            // read before key and unitId.
            stack.Pop(out info, frame);
            stack.Pop<long>(out key, frame);
            stack.Pop<int>(out unitId, frame);
            
            // The handler receives the nullable info as popped, without a null check here.
            ClientCaller.WasmEvents.on_unit_cool_down_update(unitId, key, info);
        }
        catch (Exception ex)
        {
            // When info has no value, string interpolation writes nothing after info=.
            BELRAVELImportLog.log(4, $"BELRAVEL_on_unit_cool_down_update_export(unitId={unitId}, key={key}, info={info}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_unit_disappear_export")]
    public static void BELRAVEL_on_unit_disappear_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // The disappear data is a struct, defaulted before the try like UnitAppearInfo.
        var info = default(ClientCaller.UnitDisappearInfo);

        try
        {
            // One struct argument, read by its type.
            stack.Pop<ClientCaller.UnitDisappearInfo>(out info, frame);
            
            // Passed by read-only reference, matching on_unit_appear.
            ClientCaller.WasmEvents.on_unit_disappear(in info);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_on_unit_disappear_export(info={info}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_unit_number_attribute_changed_export")]
    public static void BELRAVEL_on_unit_number_attribute_changed_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var unit_id = default(int);
        var key = default(long);
        // This has the same three-value shape as the player attribute event, except that key is a
        // long and the first value is a unit id.
        var value = default(double);

        try
        {
            // The pops run value, key, then unit_id. The double and the long would be mixed up if
            // the first two pops were swapped.
            stack.Pop<double>(out value, frame);
            stack.Pop<long>(out key, frame);
            stack.Pop<int>(out unit_id, frame);
            
            // The handler receives the unit id, the long key and the numeric value in declared
            // order.
            ClientCaller.WasmEvents.on_unit_number_attribute_changed(unit_id, key, value);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_on_unit_number_attribute_changed_export(unit_id={unit_id}, key={key}, value={value}) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_unit_str_attribute_changed_export")]
    public static void BELRAVEL_on_unit_str_attribute_changed_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        var unit_id = default(int);
        var key = default(long);
        // The attribute value is a UTF8String and not a number.
        var value = default(EngineCommon.UTF8String);

        try
        {
            // The string value is the last parameter, so it is popped first through the
            // non-generic overload.
            stack.Pop(out value, frame);
            stack.Pop<long>(out key, frame);
            stack.Pop<int>(out unit_id, frame);
            
            ClientCaller.WasmEvents.on_unit_str_attribute_changed(unit_id, key, value);
        }
        catch (Exception ex)
        {
            // The string value is logged by its length only.
            BELRAVELImportLog.log(4, $"BELRAVEL_on_unit_str_attribute_changed_export(unit_id={unit_id}, key={key}, value:UTF8String(len={value.Length})) error: {ex}");
        }
    }

    [global::System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = @"BELRAVEL_on_update_export")]
    public static void BELRAVEL_on_update_export()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var frame = stack.Start;
        // This is the third float-delta callback. Only the handler it calls differs.
        var delta = default(float);

        try
        {
            // delta is the only value on the frame.
            stack.Pop<float>(out delta, frame);
            
            ClientCaller.WasmEvents.on_update(delta);
        }
        catch (Exception ex)
        {
            BELRAVELImportLog.log(4, $"BELRAVEL_on_update_export(delta={delta}) error: {ex}");
        }
    }
    #endregion 公开回调
}


#pragma warning restore CS8618 // Non-nullable field must contain a value.
#pragma warning restore CS8619 // Nullability of reference types in value of type ... doesn't match target type ....
#pragma warning restore CA2021 // Do not call Enumerable.Cast<T> or Enumerable.OfType<T> with incompatible types
