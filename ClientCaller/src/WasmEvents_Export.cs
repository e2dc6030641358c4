/*
 * Exposes the managed event handlers in ClientCaller.WasmEvents as native entry points that the
 * host calls by their exported names. No export takes native parameters: each one reads its
 * arguments from the shared UnmanagedMemoryStack singleton, passing the stack's Start position to
 * every Pop, and reads from the handler's last parameter back to its first before forwarding the
 * values. The only export that returns a value, is_skill_test_sequence_actor, sends its bool back
 * by pushing it onto the same stack. Every handler call sits in a try/catch that logs the
 * exception and the arguments read so far at error level through BELRAVELImportLog, so exceptions
 * do not cross into the host.
 */
using BELRAVEL.Extension;

/// <summary>
/// export the functions.
/// </summary>
public class WasmEvents_Export
{
    /// <summary>
    /// The EntryPoint string is the symbol the host resolves, so renaming it breaks the host's
    /// lookup even if the C# method name stays. This export has no arguments, so nothing is popped
    /// and the handler is called directly inside the shared try/catch.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_SimpleIn_export")]
    public static void BELRAVEL_SimpleIn_export()
    {
        // Instance and Start are read before any pop. The same runtimeParamStart value is handed
        // to every Pop in a method, so all reads in one call use one starting position even as
        // pops proceed.
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        // A method marked UnmanagedCallersOnly must not let an exception escape to its native
        // caller, because the runtime terminates the process in that case. The catch-all below is
        // what keeps a failing handler from taking the host down.
        try
        {
            ClientCaller.WasmEvents.SimpleIn();
        }
        catch (System.Exception e)
        {
            // Interpolating {e} uses Exception.ToString, which includes the message and stack
            // trace. Nothing is rethrown, so the host sees a normal return whether or not the
            // handler failed.
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_SimpleIn_export() error: {e}");
        }
    }

    /// <summary>
    /// Takes a single int argument: one Pop fills status, then the handler runs with it.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_game_on_game_stage_export")]
    public static void BELRAVEL_game_on_game_stage_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        // This is declared and zeroed outside the try so the catch can print it. If the Pop itself
        // throws, the log shows status=0 instead of the value the host supplied.
        int status = 0;
        try
        {
            runtimeStack.Pop(out status, runtimeParamStart);
            ClientCaller.WasmEvents.game_on_game_stage(status);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_game_on_game_stage_export(status={status}) error: {e}");
        }
    }

    /// <summary>
    /// This is the one export whose handler result goes back to the host. Because the entry point
    /// is void, the bool travels through the memory stack rather than as a native return value.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_is_skill_test_sequence_actor_export")]
    public static void BELRAVEL_is_skill_test_sequence_actor_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        int localLink = 0;
        int parentId = 0;
        try
        {
            // parentId is popped first even though it is the handler's second parameter, because
            // reads run from the last parameter to the first. Suppose the host placed localLink=7
            // and then parentId=3. The first Pop yields 3 for parentId, the second yields 7 for
            // localLink, and the call becomes (7, 3). Swapping these two lines would hand each
            // value to the wrong parameter.
            runtimeStack.Pop(out parentId, runtimeParamStart);
            runtimeStack.Pop(out localLink, runtimeParamStart);
            bool result = ClientCaller.WasmEvents.is_skill_test_sequence_actor(localLink, parentId);
            // The push comes after both pops and the call, so the result is the only value this
            // export places on the stack. It is reached only when the handler returns normally.
            runtimeStack.Push(ref result);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_is_skill_test_sequence_actor_export(localLink={localLink}, parentId={parentId}) error: {e}");
            // On the failure path the error is logged first, and then false (the default bool) is
            // pushed so the host still finds a result to read. To the host this value looks the
            // same as a real false answer from the handler.
            bool defaultResult = default;
            runtimeStack.Push(ref defaultResult);
        }
    }

    /// <summary>
    /// The whole AdvancedAnimationEventData struct is popped as one value. It is passed with in, so
    /// the handler gets a read-only reference to this local rather than another copy.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_actor_advanced_animation_event_export")]
    public static void BELRAVEL_on_actor_advanced_animation_event_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        ClientCaller.AdvancedAnimationEventData eventData = default;
        try
        {
            runtimeStack.Pop(out eventData, runtimeParamStart);
            ClientCaller.WasmEvents.on_actor_advanced_animation_event(in eventData);
        }
        catch (System.Exception e)
        {
            // {eventData} is formatted through the struct's ToString, so what this log line shows
            // depends on how that type formats itself.
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_actor_advanced_animation_event_export(eventData={eventData}) error: {e}");
        }
    }

    /// <summary>
    /// Same shape as the advanced animation export: one AnimationEventData struct is popped whole
    /// and passed to the handler by read-only reference.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_actor_animation_event_export")]
    public static void BELRAVEL_on_actor_animation_event_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        ClientCaller.AnimationEventData eventData = default;
        try
        {
            runtimeStack.Pop(out eventData, runtimeParamStart);
            ClientCaller.WasmEvents.on_actor_animation_event(in eventData);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_actor_animation_event_export(eventData={eventData}) error: {e}");
        }
    }

    /// <summary>
    /// Pops one int actor id and forwards it. If the pop fails, the log reports actorId=0.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_actor_animation_reset_export")]
    public static void BELRAVEL_on_actor_animation_reset_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        int actorId = 0;
        try
        {
            runtimeStack.Pop(out actorId, runtimeParamStart);
            ClientCaller.WasmEvents.on_actor_animation_reset(actorId);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_actor_animation_reset_export(actorId={actorId}) error: {e}");
        }
    }

    /// <summary>
    /// Pops one int actor id and forwards it, with the same zero default in the log if the pop
    /// fails.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_actor_destroy_export")]
    public static void BELRAVEL_on_actor_destroy_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        int actorId = 0;
        try
        {
            runtimeStack.Pop(out actorId, runtimeParamStart);
            ClientCaller.WasmEvents.on_actor_destroy(actorId);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_actor_destroy_export(actorId={actorId}) error: {e}");
        }
    }

    /// <summary>
    /// Takes four arguments of mixed types. The Pop order below is the exact reverse of the
    /// handler's parameter list (actorId, msg, animHandle, start). The type of each out variable
    /// selects what Pop reads, so both the order and the types must match how the host laid the
    /// values out.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_actor_event_export")]
    public static void BELRAVEL_on_actor_event_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        int actorId = 0;
        // Starting at default lets the catch read msg.Length even when the failure happens before
        // this Pop assigns it.
        EngineCommon.UTF8String msg = default;
        uint animHandle = 0;
        bool start = false;
        try
        {
            // Reads run start, animHandle, msg, actorId, which is last parameter to first. Moving
            // any of these lines shifts every later value into the wrong variable.
            runtimeStack.Pop(out start, runtimeParamStart);
            runtimeStack.Pop(out animHandle, runtimeParamStart);
            runtimeStack.Pop(out msg, runtimeParamStart);
            runtimeStack.Pop(out actorId, runtimeParamStart);
            ClientCaller.WasmEvents.on_actor_event(actorId, msg, animHandle, start);
        }
        catch (System.Exception e)
        {
            // The string argument is logged by its length only, never by its contents, so the log
            // line stays short whatever text the host sent.
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_actor_event_export(actorId={actorId}, msg:UTF8String(len={msg.Length}), animHandle={animHandle}, start={start}) error: {e}");
        }
    }

    /// <summary>
    /// Argument-free notification. Like the other no-argument exports, it only forwards the call
    /// inside the guard.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_application_did_enter_background_export")]
    public static void BELRAVEL_on_application_did_enter_background_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        try
        {
            ClientCaller.WasmEvents.on_application_did_enter_background();
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_application_did_enter_background_export() error: {e}");
        }
    }

    /// <summary>
    /// Argument-free notification, forwarded directly with the same error guard.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_application_did_enter_foreground_export")]
    public static void BELRAVEL_on_application_did_enter_foreground_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        try
        {
            ClientCaller.WasmEvents.on_application_did_enter_foreground();
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_application_did_enter_foreground_export() error: {e}");
        }
    }

    /// <summary>
    /// Argument-free notification. A handler failure is logged and swallowed like any other, so the
    /// host continues normally.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_application_low_memory_export")]
    public static void BELRAVEL_on_application_low_memory_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        try
        {
            ClientCaller.WasmEvents.on_application_low_memory();
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_application_low_memory_export() error: {e}");
        }
    }

    /// <summary>
    /// Argument-free notification, forwarded directly with the same error guard.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_application_will_enter_background_export")]
    public static void BELRAVEL_on_application_will_enter_background_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        try
        {
            ClientCaller.WasmEvents.on_application_will_enter_background();
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_application_will_enter_background_export() error: {e}");
        }
    }

    /// <summary>
    /// Argument-free notification, forwarded directly with the same error guard.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_application_will_enter_foreground_export")]
    public static void BELRAVEL_on_application_will_enter_foreground_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        try
        {
            ClientCaller.WasmEvents.on_application_will_enter_foreground();
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_application_will_enter_foreground_export() error: {e}");
        }
    }

    /// <summary>
    /// Argument-free notification, forwarded directly with the same error guard.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_finish_loading_export")]
    public static void BELRAVEL_on_finish_loading_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        try
        {
            ClientCaller.WasmEvents.on_finish_loading();
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_finish_loading_export() error: {e}");
        }
    }

    /// <summary>
    /// Pops a single UTF8String and forwards it. The log records only its length.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_game_info_update_export")]
    public static void BELRAVEL_on_game_info_update_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        // Starting at default lets the catch read mapName.Length even when the Pop fails.
        EngineCommon.UTF8String mapName = default;
        try
        {
            runtimeStack.Pop(out mapName, runtimeParamStart);
            ClientCaller.WasmEvents.on_game_info_update(mapName);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_game_info_update_export(mapName:UTF8String(len={mapName.Length})) error: {e}");
        }
    }

    /// <summary>
    /// Argument-free notification, forwarded directly with the same error guard.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_host_disconnected_export")]
    public static void BELRAVEL_on_host_disconnected_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        try
        {
            ClientCaller.WasmEvents.on_host_disconnected();
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_host_disconnected_export() error: {e}");
        }
    }

    /// <summary>
    /// Pops one UTF8String scene name and forwards it. On failure the log shows only the name's
    /// length.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_load_scene_export")]
    public static void BELRAVEL_on_load_scene_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        EngineCommon.UTF8String sceneName = default;
        try
        {
            runtimeStack.Pop(out sceneName, runtimeParamStart);
            ClientCaller.WasmEvents.on_load_scene(sceneName);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_load_scene_export(sceneName:UTF8String(len={sceneName.Length})) error: {e}");
        }
    }

    /// <summary>
    /// Takes two arguments: the bool succeeded is read before sceneName because it is the handler's
    /// last parameter.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_load_scene_over_export")]
    public static void BELRAVEL_on_load_scene_over_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        EngineCommon.UTF8String sceneName = default;
        bool succeeded = false;
        try
        {
            // Reversing these two pops would try to read a bool where the string is stored, and
            // the reverse.
            runtimeStack.Pop(out succeeded, runtimeParamStart);
            runtimeStack.Pop(out sceneName, runtimeParamStart);
            ClientCaller.WasmEvents.on_load_scene_over(sceneName, succeeded);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_load_scene_over_export(sceneName:UTF8String(len={sceneName.Length}), succeeded={succeeded}) error: {e}");
        }
    }

    /// <summary>
    /// Takes three arguments, read as value (double), key (int) and slot_id (int), the reverse of
    /// the handler's order. Here key is an int, while the unit attribute exports read a long key.
    /// Copying pop lines between these exports without matching the types would misread the stack.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_player_number_attribute_changed_export")]
    public static void BELRAVEL_on_player_number_attribute_changed_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        int slot_id = 0;
        int key = 0;
        double value = 0;
        try
        {
            // The double comes off first because it is the handler's last parameter. Its type must
            // match what the host placed there, since the out variable's type decides what Pop
            // reads.
            runtimeStack.Pop(out value, runtimeParamStart);
            runtimeStack.Pop(out key, runtimeParamStart);
            runtimeStack.Pop(out slot_id, runtimeParamStart);
            ClientCaller.WasmEvents.on_player_number_attribute_changed(slot_id, key, value);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_player_number_attribute_changed_export(slot_id={slot_id}, key={key}, value={value}) error: {e}");
        }
    }

    /// <summary>
    /// Pops one float frame delta and forwards it. If the pop fails, the log shows delta=0.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_post_update_export")]
    public static void BELRAVEL_on_post_update_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        float delta = 0;
        try
        {
            runtimeStack.Pop(out delta, runtimeParamStart);
            ClientCaller.WasmEvents.on_post_update(delta);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_post_update_export(delta={delta}) error: {e}");
        }
    }

    /// <summary>
    /// Pops one float delta for the pre-render step, with the same single-pop pattern as the other
    /// per-frame exports.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_pre_render_update_export")]
    public static void BELRAVEL_on_pre_render_update_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        float delta = 0;
        try
        {
            runtimeStack.Pop(out delta, runtimeParamStart);
            ClientCaller.WasmEvents.on_pre_render_update(delta);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_pre_render_update_export(delta={delta}) error: {e}");
        }
    }

    /// <summary>
    /// Pops one int, leftTimeMS, and forwards it unchanged; no unit conversion happens here.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_start_loading_export")]
    public static void BELRAVEL_on_start_loading_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        int leftTimeMS = 0;
        try
        {
            runtimeStack.Pop(out leftTimeMS, runtimeParamStart);
            ClientCaller.WasmEvents.on_start_loading(leftTimeMS);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_start_loading_export(leftTimeMS={leftTimeMS}) error: {e}");
        }
    }

    /// <summary>
    /// Takes two arguments: initialized is read before unitId because it is the handler's second
    /// parameter.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_status_bar_lifecycle_export")]
    public static void BELRAVEL_on_status_bar_lifecycle_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        int unitId = 0;
        bool initialized = false;
        try
        {
            // Swapping this pop with the next would read an int slot as a bool and a bool slot as
            // an int.
            runtimeStack.Pop(out initialized, runtimeParamStart);
            runtimeStack.Pop(out unitId, runtimeParamStart);
            ClientCaller.WasmEvents.on_status_bar_lifecycle(unitId, initialized);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_status_bar_lifecycle_export(unitId={unitId}, initialized={initialized}) error: {e}");
        }
    }

    /// <summary>
    /// Pops one UTF8String message and forwards it. The error log records only its length, not the
    /// text.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_ui_message_export")]
    public static void BELRAVEL_on_ui_message_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        EngineCommon.UTF8String message = default;
        try
        {
            runtimeStack.Pop(out message, runtimeParamStart);
            ClientCaller.WasmEvents.on_ui_message(message);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_ui_message_export(message:UTF8String(len={message.Length})) error: {e}");
        }
    }

    /// <summary>
    /// The UnitAppearInfo struct is popped whole and passed with in, so the handler receives a
    /// read-only reference to this local.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_unit_appear_export")]
    public static void BELRAVEL_on_unit_appear_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        ClientCaller.UnitAppearInfo info = default;
        try
        {
            runtimeStack.Pop(out info, runtimeParamStart);
            ClientCaller.WasmEvents.on_unit_appear(in info);
        }
        catch (System.Exception e)
        {
            // {info} relies on UnitAppearInfo's ToString for its log text.
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_unit_appear_export(info={info}) error: {e}");
        }
    }

    /// <summary>
    /// Takes three arguments, read as finished (bool), key (long) and unitId (int), the reverse of
    /// the handler's (unitId, key, finished).
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_unit_cool_down_stop_export")]
    public static void BELRAVEL_on_unit_cool_down_stop_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        int unitId = 0;
        // default for long is 0, so the log shows key=0 if the failure comes before this value is
        // read.
        long key = default;
        bool finished = false;
        try
        {
            // The order finished, key, unitId is what places each value in its own parameter; the
            // int and long reads are not interchangeable.
            runtimeStack.Pop(out finished, runtimeParamStart);
            runtimeStack.Pop(out key, runtimeParamStart);
            runtimeStack.Pop(out unitId, runtimeParamStart);
            ClientCaller.WasmEvents.on_unit_cool_down_stop(unitId, key, finished);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_unit_cool_down_stop_export(unitId={unitId}, key={key}, finished={finished}) error: {e}");
        }
    }

    /// <summary>
    /// Takes three arguments, read as info (a CoolDownInfo struct), key (long) and unitId (int).
    /// Unlike the other struct exports, info is passed to the handler by value, not with in.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_unit_cool_down_update_export")]
    public static void BELRAVEL_on_unit_cool_down_update_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        int unitId = 0;
        long key = default;
        ClientCaller.CoolDownInfo info = default;
        try
        {
            // The struct comes off first because it is the handler's last parameter. The key and
            // unit id follow, in reverse parameter order.
            runtimeStack.Pop(out info, runtimeParamStart);
            runtimeStack.Pop(out key, runtimeParamStart);
            runtimeStack.Pop(out unitId, runtimeParamStart);
            ClientCaller.WasmEvents.on_unit_cool_down_update(unitId, key, info);
        }
        catch (System.Exception e)
        {
            // {info} is formatted through CoolDownInfo's ToString. The key and unit id appear as
            // they were read, or as zero if the failure came before them.
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_unit_cool_down_update_export(unitId={unitId}, key={key}, info={info}) error: {e}");
        }
    }

    /// <summary>
    /// The UnitDisappearInfo struct is popped whole and passed by read-only reference, mirroring
    /// the unit appear export.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_unit_disappear_export")]
    public static void BELRAVEL_on_unit_disappear_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        ClientCaller.UnitDisappearInfo info = default;
        try
        {
            runtimeStack.Pop(out info, runtimeParamStart);
            ClientCaller.WasmEvents.on_unit_disappear(in info);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_unit_disappear_export(info={info}) error: {e}");
        }
    }

    /// <summary>
    /// Takes three arguments: a double value, a long key and an int unit_id, read last parameter
    /// first. The key is a long here, unlike the int key of the player attribute export.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_unit_number_attribute_changed_export")]
    public static void BELRAVEL_on_unit_number_attribute_changed_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        int unit_id = 0;
        long key = 0;
        double value = 0;
        try
        {
            // The value, key, unit_id order reverses the handler's (unit_id, key, value); each out
            // type must match the host's layout.
            runtimeStack.Pop(out value, runtimeParamStart);
            runtimeStack.Pop(out key, runtimeParamStart);
            runtimeStack.Pop(out unit_id, runtimeParamStart);
            ClientCaller.WasmEvents.on_unit_number_attribute_changed(unit_id, key, value);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_unit_number_attribute_changed_export(unit_id={unit_id}, key={key}, value={value}) error: {e}");
        }
    }

    /// <summary>
    /// Same layout as the numeric unit attribute export, except the value is a UTF8String, which is
    /// popped first.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_unit_str_attribute_changed_export")]
    public static void BELRAVEL_on_unit_str_attribute_changed_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        int unit_id = 0;
        long key = 0;
        EngineCommon.UTF8String value = default;
        try
        {
            // value is read before key and unit_id, the reverse of the handler's (unit_id, key,
            // value).
            runtimeStack.Pop(out value, runtimeParamStart);
            runtimeStack.Pop(out key, runtimeParamStart);
            runtimeStack.Pop(out unit_id, runtimeParamStart);
            ClientCaller.WasmEvents.on_unit_str_attribute_changed(unit_id, key, value);
        }
        catch (System.Exception e)
        {
            // Only the string's length goes into the log, alongside the numeric key and unit id.
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_unit_str_attribute_changed_export(unit_id={unit_id}, key={key}, value:UTF8String(len={value.Length})) error: {e}");
        }
    }

    /// <summary>
    /// Pops one float delta for the main per-frame update and forwards it. Like every export here,
    /// a handler exception is logged and the frame call still returns to the host.
    /// </summary>
    [System.Runtime.InteropServices.UnmanagedCallersOnly(EntryPoint = "BELRAVEL_on_update_export")]
    public static void BELRAVEL_on_update_export()
    {
        var runtimeStack = UnmanagedMemoryStack.Instance;
        var runtimeParamStart = runtimeStack.Start;
        float delta = 0;
        try
        {
            runtimeStack.Pop(out delta, runtimeParamStart);
            ClientCaller.WasmEvents.on_update(delta);
        }
        catch (System.Exception e)
        {
            ClientCaller.BELRAVELImportLog.log(
                ClientCaller.LogLevels.BELRAVEL_LOG_LEVEL_ERROR,
                $"BELRAVEL_on_update_export(delta={delta}) error: {e}");
        }
    }
}
