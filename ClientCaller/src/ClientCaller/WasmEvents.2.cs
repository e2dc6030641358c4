/*
 * Receives callbacks from the host engine as static methods and passes them on, either to the
 * shared ClientGame in clientGame or to static client registries for animations, sequences, status
 * bars, players and valid actor ids. The forwarding handlers use clientGame without a null check,
 * so it has to be assigned before the host raises any of them. Frame updates turn float deltas
 * into whole tick counts. Animation callbacks look up per-actor instances by actor id and handle,
 * creating them in some cases. The remaining handlers only log or have empty bodies.
 */
using BaseCommon;
using ClientInterfaceDefinition.Service;
using CodeGenerator;
using EngineCommon;
using EngineInterface.BaseType;
using HostInterfaceDefinition.Service;
using BELRAVEL.Extension;
using System;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Unicode;

namespace ClientCaller;

/// <summary>
/// The WasmExport attribute with this prefix applies to the class as a whole; every handler is
/// static, and all state lives in the static fields below.
/// </summary>
[WasmExport(Prefix = "BELRAVEL")]
class WasmEvents
{
    /// <summary>
    /// Shared target for most handlers; it is internal so that other code in the assembly can
    /// assign it.
    /// </summary>
    internal static ClientGame clientGame;

    /// <summary>
    /// Holds the fraction of a tick left over from earlier on_update calls, so partial ticks are
    /// carried forward rather than dropped.
    /// </summary>
    static double _tickDeltaAccumulator;

    public static void SimpleIn()
    {
        // Do nothing
    }


    // ****************** Game lifecycle events

    public static void game_on_game_stage(int status)
    {
        // Only status 1 (start) and 3 (end) are acted on; any other value is ignored.
        if (status == 1)
        {
            clientGame.EngineStart();
        }
        else if (status == 3)
        {
            // The finally block makes sure cached animations are invalidated even if EngineEnd
            // throws, and the exception still propagates afterwards.
            try
            {
                clientGame.EngineEnd();
            }
            finally
            {
                ClientAnimation.InvalidateAll();
            }
        }
    }

    public static void on_update(float delta)
    {
        // delta is scaled by 1000 before being added. For example, 0.0166 gives 16.6, so 16 ticks
        // are sent and 0.6 remains; on the next call 0.6 + 16.6 = 17.2 gives 17 ticks with 0.2
        // remaining.
        _tickDeltaAccumulator += delta * 1000d;
        var ticks = (int)_tickDeltaAccumulator;
        _tickDeltaAccumulator -= ticks;

        // This can be 0 when a frame is shorter than one tick, because the int cast truncates.
        clientGame.Tick(ticks);
    }

    public static void on_post_update(float delta)
    {
        BELRAVELImportLog.log(2, $"on_post_update triggered");
    }

    public static void on_pre_render_update(float delta)
    {
        BELRAVELImportLog.log(2, $"on_pre_render_update triggered");
    }

    // ****************** Host/Map events

    public static void on_game_info_update(UTF8String mapName)
    {
        clientGame.GameInfoUpdate(mapName);
    }

    [Obsolete]
    public static void on_game_attribute_changed(UTF8String key, UTF8String value, bool isTable)
    {
        BELRAVELImportLog.log(2, $"on_game_attribute_changed triggered, key:{key}");
    }

    public static void on_start_loading(int leftTimeMS) { }
    public static void on_finish_loading() { }

    public static void on_host_disconnected()
    {
        clientGame.HostDisconnected();
    }

    // Map loading (not actor loading)
    public static void on_load_scene(UTF8String sceneName)
    {
        // The hash is cast to int without a checked context, so a large value wraps around. The
        // start and end handlers use the same conversion, so their ids match.
        var sceneId = (int)sceneName.get_hash();
        clientGame.OnSceneHashLoadStartReceived(sceneId);
    }

    public static void on_load_scene_over(UTF8String sceneName, bool succeeded)
    {
        var sceneId = (int)sceneName.get_hash();
        clientGame.OnSceneHashLoadEndReceived(sceneId, succeeded);
    }

    // ***** Unit/Actor related events

    public static void on_unit_number_attribute_changed(int unit_id, long key, double value)
    {
        clientGame.PropertyChangedDouble(unit_id, key, value);
    }
    public static void on_unit_str_attribute_changed(int unit_id, long key, UTF8String value)
    {
        clientGame.PropertyChangedBytes(unit_id, key, value.Bytes);
    }
    [Obsolete]
    public static void on_unit_table_attribute_changed(int unit_id, long key, UTF8String value)
    { }
    [Obsolete]
    public static void on_unit_sync_table_attribute_changed(int unit_id, long key, UTF8String value)
    { }
    public static void on_unit_appear(in UnitAppearInfo info)
    {
        // The id is added before CoreActorAppear runs, so the actor already counts as valid during
        // appear handling.
        ClientCoreActor.validActorIds.Add(info.unitId);      
        clientGame.CoreActorAppear(info.unitId, info.isLight != 0, info.unitTypeId);
    }
    public static void on_unit_disappear(in UnitDisappearInfo info)
    {
        clientGame.CoreActorDisappear(info.unitId, (ActorDisappearType)info.disappearType);
        // The id is removed only after CoreActorDisappear returns, so the actor still counts as
        // valid while it is being torn down.
        ClientCoreActor.validActorIds.Remove(info.unitId);

        ClientStatusBar.OnUnitDisappear(info.unitId);
    }

    public static void on_status_bar_lifecycle(int unitId, bool initialized)
    {
        ClientStatusBar.OnLifecycleEvent(unitId, initialized);
    }

    public static void on_unit_cool_down_update(int unitId, long key, CoolDownInfo info)
    {
        // cur_cd_ is read as milliseconds.
        clientGame.HostCooldownUpdate(unitId, key, TimeSpan.FromMilliseconds(info.cur_cd_));
    }

    public static void on_unit_cool_down_stop(int unitId, long key, bool finished)
    {
        // A finished cooldown and one stopped early are reported through separate ClientGame
        // calls.
        if (finished)
            clientGame.HostCooldown(unitId, key);
        else
            clientGame.HostCooldownStoppedEarly(unitId, key);
    }

    public static void on_actor_destroy(int actorId)
    {
        ClientAnimation.InvalidateActor(actorId);
    }

    public static void on_actor_animation_reset(int actorId)
    {
        ClientAnimation.InvalidateActor(actorId);
    }

    public static void on_actor_event(int actorId, UTF8String msg, uint animHandle, bool start)
    {
        // Events for actor id 0 are dropped and logged at level 4.
        if (actorId == 0)
        {
            BELRAVELImportLog.log(4, "on_actor_event: actorId is 0, ignoring event.");
            return;
        }
        // A zero handle means the event is not tied to any animation, so it goes to ClientGame
        // instead of an animation instance.
        if (animHandle == 0)
        {
            clientGame.OnActorTimedAssetEvent(actorId, msg, start);
            return;
        }

        var animation = ClientAnimation.GetAnimation(actorId, (int)animHandle);
        // If no animation is registered for this actor and handle, one is created so the timed
        // event is still delivered.
        animation ??= new ClientAnimation(actorId, (int)animHandle, true);
        animation.OnTimedEventTriggered(msg, start);
    }

    public static void on_actor_animation_event(in AnimationEventData eventData)
    {
        var actorId = eventData.actorId;
        var animHandle = eventData.animHandle;
        var animation = ClientAnimation.GetAnimation(actorId, (int)animHandle);
        if (animation == null)
        {
            // An animation is created only when both ids are nonzero; otherwise the event is
            // logged and discarded.
            if (actorId != 0 && animHandle != 0)
            {
                // This will allow playback animations to be registered for playing back on already existing actors
                animation = new ClientAnimation(actorId, (int)animHandle, true);
            }
            else
            {
                BELRAVELImportLog.log(4, $"on_actor_animation_event: Animation not found for actorId: {actorId}, animHandle: {animHandle}");
                return;
            }
        }

        animation.OnStateChanged(eventData.eventType);
    }
    public static void on_actor_advanced_animation_event(in AdvancedAnimationEventData eventData)
    {
        var actorId = eventData.actorId;
        var seqIdLocal = eventData.animRuntimeId;
        var sequence = ClientAnimationSequence.GetSequence(actorId, seqIdLocal);
        if (sequence == null)
        {
            // If it doesn't exist, it's already finished playing back
            BELRAVELImportLog.log(4, $"on_actor_advanced_animation_event: Sequence not found for actorId: {actorId}, seqIdLocal: {seqIdLocal}, eventHash: {eventData.eventHash}, step: {eventData.animStep}");
            return;
        }

        // A zero hash marks a step notification rather than an event. animStep is one-based here:
        // a step of 3 gives index 2, and a step of 0 or less removes the sequence.
        if (eventData.eventHash == 0)
        {
            // If we get a notification with just a step, it means the animation stepped to the next step (or reset)
            if (eventData.animStep <= 0)
            {
                // The animation is finished playing
                sequence.OnRemove();
                return;
            }

            BELRAVELImportLog.log(2, $"on_actor_advanced_animation_event: Animation step change for actorId: {actorId}, seqIdLocal: {seqIdLocal}, animStep: {eventData.animStep - 1}");
            sequence.OnIndexChanged(eventData.animStep - 1);
            return;
        }

        BELRAVELImportLog.log(2, $"on_actor_advanced_animation_event: Event triggered for actorId: {actorId}, seqIdLocal: {seqIdLocal}, eventHash: {eventData.eventHash:X8}, animTime: {eventData.animTime}, animStep: {eventData.animStep - 1}");
        // The lookup can return null when no animation is registered for this handle, and the
        // result is passed on as it is.
        var animationInstance = ClientAnimation.GetAnimation(actorId, (int)eventData.animHandle);
        sequence.OnAnimationEvent((int)eventData.eventHash, eventData.animTime, eventData.animStep - 1, animationInstance);
    }

    // ***** Player related events

    public static void on_player_number_attribute_changed(int slot_id, int key, double value)
    {
        var player = ClientPlayer.GetPlayer(slot_id);
        // The double is truncated, so 2.9 is stored as 2.
        player.SetAttribute(key, (int)value);
    }

    [Obsolete]
    public static void on_player_str_attribute_changed(int slot_id, int key, UTF8String value)
    {
        BELRAVELImportLog.log(2, $"on_player_str_attribute_changed triggered: " + slot_id + " key: " + key + " value: " + ((string)value));
    }


    [Obsolete]
    public static void on_player_table_attribute_changed(int slot_id, int key, UTF8String value)
    {
        BELRAVELImportLog.log(2, $"on_player_table_attribute_changed triggered: " + slot_id + " key: " + key + " value: " + ((string)value));
    }

    [Obsolete]
    public static void on_player_sync_table_attribute_changed(int slot_id, int key, UTF8String value)
    {
        BELRAVELImportLog.log(2, $"on_player_sync_table_attribute_changed triggered: " + slot_id + " key: " + key + " value: " + ((string)value));
    }


    public static void on_ui_message(UTF8String message)
    {
        // A message with null bytes is ignored, because the type header cannot be read from it.
        if (message.Bytes is null)
            return;

        ReadOnlySpan<byte> span = message.Bytes.AsSpan();
        // The span is passed by ref, so the int message type comes from its front, and the span as
        // left by Read is handed over as the payload.
        var type = SpanMarshal.Read<int>(ref span);
        clientGame.OnHostMessageReceived(type, span);
    }

    [Obsolete]
    public static void on_ui_message_new(UTF8String arg, UTF8String type_name, int type_id)
    {
        // This obsolete handler only logs, like the other obsolete player and UI handlers; the
        // obsolete unit table handlers have empty bodies.
        BELRAVELImportLog.log(2, $"on_ui_message_new triggered: " + (string)arg + " type_name: " + (string)type_name + " type_id: " + type_id);
    }




}
