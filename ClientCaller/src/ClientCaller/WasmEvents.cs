/*
 * Static callbacks that the host calls under the BELRAVEL prefix. Each handler unpacks its
 * arguments and passes them to the shared clientGame instance or to the static animation,
 * sequence, status-bar, actor and player services. Frame updates turn float deltas into whole
 * milliseconds and carry the leftover fraction across calls in a static accumulator. Actor events
 * go first to an optional SkillTestSequence observer. They then fall back to timed-asset or
 * per-animation dispatch, which creates an animation object when none is found. Unit appear and
 * disappear keep the host's validActorIds set in step with the game's own actor handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELRAVEL.Extension;

namespace ClientCaller
{
    /// <summary>
    /// Static entry points the host calls by name under the BELRAVEL prefix. Every handler that uses
    /// clientGame expects it to be assigned before the host starts calling in.
    /// </summary>
    [CodeGenerator.WasmExport(Prefix = "BELRAVEL")]
    internal class WasmEvents
    {
        /// <summary>
        /// No handler null-checks this field, so a host call that reaches it while it is unset
        /// throws a NullReferenceException.
        /// </summary>
        internal static ClientInterfaceDefinition.Service.ClientGame clientGame;
        /// <summary>
        /// Holds the fractional milliseconds left over from earlier on_update calls; with
        /// non-negative deltas it stays in the range [0, 1) after each update.
        /// </summary>
        private static double _tickDeltaAccumulator;
        /// <summary>
        /// Intercepts clientScriptAgent temporary actor events for SkillTestSequence so that
        /// clientCommon can accumulate script HitResults into effectHitLocs / effectHitTargets
        /// which are needed for resolveActiveAttackHit() to report effectResult correctly.
        /// Returns true if the event was consumed (caller should return early).
        /// </summary>
        internal static Func<int, EngineCommon.UTF8String, uint, bool, bool>? skillTestSequenceActorObserver;
        /// <summary>
        /// Returns true when the given local actor ID is owned by the current SkillTestSequence
        /// and its parent ID matches a known SkillTestSequence runtime ID.
        /// </summary>
        internal static Func<int, int, bool>? skillTestSequenceActorOwned;
        [CodeGenerator.WasmExport]
        public static void SimpleIn()
        { 
        }
        [CodeGenerator.WasmExport]
        public static void game_on_game_stage(int status)
        {
            // Only status 1 and status 3 are acted on; any other status value is ignored.
            if (status == 1) //START
            {
                clientGame.EngineStart();
            }
            else if (status == 3) //END
            {
                // The finally block invalidates all cached animations even when EngineEnd throws,
                // and the exception still propagates to the host.
                try
                {
                    clientGame.EngineEnd();
                }
                finally
                {
                    ClientInterfaceDefinition.Service.ClientAnimation.InvalidateAll();
                }
            }
        }
        [CodeGenerator.WasmExport]
        public static void on_update(float delta)
        {
            // The delta is scaled by 1000, so it is treated as seconds. Example with three frames
            // of 0.0166: the first gives 16.6, ticks 16 and keeps 0.6. The second reaches 17.2,
            // ticks 17 and keeps 0.2. The third reaches 16.8 and ticks 16, so truncation loses no
            // time over the run.
            _tickDeltaAccumulator += delta * 1000d;
            // The cast truncates toward zero, so Tick only ever receives whole milliseconds.
            int tickDeltaMs = (int)_tickDeltaAccumulator;
            _tickDeltaAccumulator -= tickDeltaMs;
            clientGame.Tick(tickDeltaMs);
        }
        [CodeGenerator.WasmExport]
        public static void on_post_update(float delta)
        {
            BELRAVELImportLog.log(2, "on_post_update triggered");
        }
        [CodeGenerator.WasmExport]
        public static void on_pre_render_update(float delta)
        {
            BELRAVELImportLog.log(2, "on_pre_render_update triggered");
        }
        [CodeGenerator.WasmExport]
        public static void on_game_info_update(EngineCommon.UTF8String mapName)
        {
            clientGame.GameInfoUpdate(mapName);
        }
        [Obsolete]
        [CodeGenerator.WasmExport]
        public static void on_game_attribute_changed(EngineCommon.UTF8String key, EngineCommon.UTF8String value, bool isTable)
        {
            BELRAVELImportLog.log(2, $"on_game_attribute_changed triggered, key:{key}");
        }
        [CodeGenerator.WasmExport]
        public static void on_start_loading(int leftTimeMS)
        {
        }
        [CodeGenerator.WasmExport]
        public static void on_finish_loading()
        {
        }
        [CodeGenerator.WasmExport]
        public static void on_host_disconnected()
        {
            clientGame.HostDisconnected();
        }

        /// <summary>appEnterBackground</summary>
        [CodeGenerator.WasmExport]
        public static void on_application_will_enter_background()
        {
            clientGame.ApplicationWillEnterBackground();
        }

        /// <summary>appEnteredBackground</summary>
        [CodeGenerator.WasmExport]
        public static void on_application_did_enter_background()
        {
            clientGame.ApplicationDidEnterBackground();
        }

        /// <summary>appEnterForeground</summary>
        [CodeGenerator.WasmExport]
        public static void on_application_will_enter_foreground()
        {
            clientGame.ApplicationWillEnterForeground();
        }

        /// <summary>appEnteredForeground</summary>
        [CodeGenerator.WasmExport]
        public static void on_application_did_enter_foreground()
        {
            clientGame.ApplicationDidEnterForeground();
        }

        [CodeGenerator.WasmExport]
        public static void on_application_low_memory()
        {
            clientGame.ApplicationLowMemory();
        }

        [CodeGenerator.WasmExport]
        public static void on_load_scene(EngineCommon.UTF8String sceneName)
        {
            // The uint hash is cast to int; in an unchecked context the bits are kept, so hashes
            // above int.MaxValue arrive at clientGame as negative ids.
            uint sceneHash = sceneName.get_hash();
            clientGame.OnSceneHashLoadStartReceived((int)sceneHash);
        }

        [CodeGenerator.WasmExport]
        public static void on_load_scene_over(EngineCommon.UTF8String sceneName, bool succeeded)
        {
            uint sceneHash = sceneName.get_hash();
            // This uses the same hash and cast as on_load_scene, so the start and end
            // notifications for one scene name carry the same id.
            clientGame.OnSceneHashLoadEndReceived((int)sceneHash, succeeded);
        }
        

        [CodeGenerator.WasmExport]
        public static void on_unit_number_attribute_changed(int unit_id, long key, double value)
        {
            clientGame.PropertyChangedDouble(unit_id, key, value);
        }
        [CodeGenerator.WasmExport]
        public static void on_unit_str_attribute_changed(int unit_id, long key, EngineCommon.UTF8String value)
        {
            // Unlike the numeric variant, string attributes reach clientGame as the raw UTF-8
            // bytes rather than as a decoded string.
            clientGame.PropertyChangedBytes(unit_id, key, value.Bytes);
        }
        [CodeGenerator.WasmExport]
        [Obsolete]
        public static void on_unit_table_attribute_changed(int unit_id, long key, EngineCommon.UTF8String value)
        {
        }
        [Obsolete]
        [CodeGenerator.WasmExport]
        public static void on_unit_sync_table_attribute_changed(int unit_id, long key, EngineCommon.UTF8String value)
        {
        }

        [CodeGenerator.WasmExport]
        public static void on_unit_appear(in UnitAppearInfo info)
        {
            // The id is added to validActorIds before CoreActorAppear runs, so code reached from
            // that call already sees the actor as valid. isLight is numeric, and any non-zero
            // value counts as true.
            HostInterfaceDefinition.Service.ClientCoreActor.validActorIds.Add(info.unitId);
            clientGame.CoreActorAppear(info.unitId, info.isLight != 0, info.unitTypeId);
        }

        [CodeGenerator.WasmExport]
        public static void on_unit_disappear(in UnitDisappearInfo info)
        {
            // The order is the reverse of appear: clientGame handles the disappearance while the
            // id is still in validActorIds. Only after that is the id removed and the status bar
            // told.
            clientGame.CoreActorDisappear(info.unitId, (EngineInterface.BaseType.ActorDisappearType)info.disappearType);
            HostInterfaceDefinition.Service.ClientCoreActor.validActorIds.Remove(info.unitId);
            ClientInterfaceDefinition.Service.ClientStatusBar.OnUnitDisappear(info.unitId);
        }

        [CodeGenerator.WasmExport]
        public static void on_status_bar_lifecycle(int unitId, bool initialized)
        {
            // Status bar lifecycle events skip clientGame and go straight to ClientStatusBar.
            ClientInterfaceDefinition.Service.ClientStatusBar.OnLifecycleEvent(unitId, initialized);
        }

        [CodeGenerator.WasmExport]
        public static void on_unit_cool_down_update(int unitId, long key, CoolDownInfo info)
        {
            // Convert cur_cd_ (milliseconds) to TimeSpan with millisecond precision
            clientGame.HostCooldownUpdate(unitId, key, TimeSpan.FromMilliseconds(info.cur_cd_));
        }
        [CodeGenerator.WasmExport]
        public static void on_unit_cool_down_stop(int unitId, long key, bool finished)
        {
            // finished separates a cooldown that ran its full course from one stopped early, and
            // each case goes to a different clientGame method.
            if (finished)
            {
                clientGame.HostCooldown(unitId, key);
            }
            else
            {
                clientGame.HostCooldownStoppedEarly(unitId, key);
            }
        }
        [CodeGenerator.WasmExport]
        public static void on_actor_destroy(int actorId)
        {
            // Destroy and animation reset are handled the same way: the actor's cached animation
            // state is invalidated.
            ClientInterfaceDefinition.Service.ClientAnimation.InvalidateActor(actorId);
        }
        [CodeGenerator.WasmExport]
        public static void on_actor_animation_reset(int actorId)
        {
            ClientInterfaceDefinition.Service.ClientAnimation.InvalidateActor(actorId);
        }
        [CodeGenerator.WasmExport]
        public static void on_actor_event(int actorId, EngineCommon.UTF8String msg, uint animHandle, bool start)
        {
            // Divert script-fired HitResult events from SkillTestSequence actors to clientCommon
            // so that effectHitLocs / effectHitTargets can be populated for active attack resolution.
            if (skillTestSequenceActorObserver?.Invoke(actorId, msg, animHandle, start) == true)
                return;
            // An actor id of 0 is rejected and logged, but only after the observer has had a
            // chance to consume the event.
            if (actorId == 0)
            {
                BELRAVELImportLog.log(BELRAVELImportLog.LogLevel.Error, "on_actor_event: actorId is 0, ignoring event.");
                return;
            }
            // With no animation handle, the event goes to clientGame as a timed-asset event keyed
            // only by actor and message.
            if(animHandle == 0)
            {
                clientGame.OnActorTimedAssetEvent(actorId, msg, start);
                return;
            }
            var animation = ClientInterfaceDefinition.Service.ClientAnimation.GetAnimation(actorId, (int)animHandle);
            // If the handle has no known animation, a ClientAnimation is created on the spot, so
            // an event for a handle never seen before is delivered rather than dropped.
            if (animation == null)
            {
                animation = new ClientInterfaceDefinition.Service.ClientAnimation(actorId, (int)animHandle, true);
            }
            animation.OnTimedEventTriggered(msg, start);
        }
        // === SkillTestSequence sub-actor ownership check ===
        [CodeGenerator.WasmExport]
        public static bool is_skill_test_sequence_actor(int localLink, int parentId)
            => skillTestSequenceActorOwned?.Invoke(localLink, parentId) == true;

        /// <summary>
        /// 动画事件回调 - 合并状态变化和时间事件 (使用 AnimationEventData struct)
        /// </summary>
        [CodeGenerator.WasmExport]
        public static void on_actor_animation_event(in AnimationEventData eventData)
        {
            int actorId = eventData.actorId;
            uint animHandle = eventData.animHandle;

            var animation = ClientInterfaceDefinition.Service.ClientAnimation.GetAnimation(actorId, (int)animHandle);
            if (animation == null)
            {
                // Unlike on_actor_event, a missing animation is created here only when both
                // actorId and animHandle are non-zero; otherwise the event is logged as an error
                // and dropped.
                if (actorId != 0 && animHandle != 0)
                {
                    animation = new ClientInterfaceDefinition.Service.ClientAnimation(actorId, (int)animHandle, true);
                }
                else
                {
                    BELRAVELImportLog.log(BELRAVELImportLog.LogLevel.Error, $"on_actor_animation_event: Animation not found for actorId: {actorId}, animHandle: {animHandle}");
                    return;
                }
            }
            // eventType is cast straight to AnimationStateEvent, so the host's numeric values must
            // match that enum.
            animation.OnStateChanged((EngineInterface.Enum.AnimationStateEvent)eventData.eventType);
        }

        /// <summary>
        /// 高级动画事件回调 - 不使用序列号机制 (使用 AdvancedAnimationEventData struct)
        /// 当 eventHash == 0 且 animStep <= 0 时触发序列移除
        /// 当 eventHash == 0 且 animStep > 0 时触发步骤切换
        /// </summary>
        [CodeGenerator.WasmExport]
        public static void on_actor_advanced_animation_event(in AdvancedAnimationEventData eventData)
        {
            int actorId = eventData.actorId;
            int seqIdLocal = eventData.animRuntimeId;

            // Sequences are looked up by actor and animRuntimeId. Unlike animations, a missing
            // sequence is never created here, so events for an unknown sequence are only logged.
            var sequence = ClientInterfaceDefinition.Service.ClientAnimationSequence.GetSequence(actorId, seqIdLocal);
            if (sequence == null)
            {
                BELRAVELImportLog.log(BELRAVELImportLog.LogLevel.Error, $"on_actor_advanced_animation_event: Sequence not found for actorId: {actorId}, seqIdLocal: {seqIdLocal}, eventHash: {eventData.eventHash}, step: {eventData.animStep}");
                return;
            }

            // 如果 eventHash == 0，表示是序列步进或移除事件
            if (eventData.eventHash == 0)
            {
                // animStep is one-based at this boundary. For example, animStep 3 becomes index 2,
                // while 0 or a negative step means the sequence is being removed.
                if (eventData.animStep <= 0)
                {
                    // 序列移除事件
                    sequence.OnRemove();
                }
                else
                {
                    // 步骤切换事件
                    BELRAVELImportLog.log(2, $"on_actor_advanced_animation_event: Animation step change for actorId: {actorId}, seqIdLocal: {seqIdLocal}, animStep: {eventData.animStep - 1}");
                    sequence.OnIndexChanged(eventData.animStep - 1);
                }
            }
            else
            {
                BELRAVELImportLog.log(2, $"on_actor_advanced_animation_event: Event triggered for actorId: {actorId}, seqIdLocal: {seqIdLocal}, eventHash: {eventData.eventHash:X8}, animTime: {eventData.animTime}, animStep: {eventData.animStep - 1}");

                // 触发事件
                var animation = ClientInterfaceDefinition.Service.ClientAnimation.GetAnimation(actorId, (int)eventData.animHandle);
                // The animation lookup above may return null, and that null goes to
                // OnAnimationEvent unchanged. The same step-minus-one conversion is applied as for
                // step changes.
                sequence.OnAnimationEvent((int)eventData.eventHash, eventData.animTime, eventData.animStep - 1, animation);
            }
        }

        [CodeGenerator.WasmExport]
        public static void on_player_number_attribute_changed(int slot_id, int key, double value)
        {
            var player = ClientInterfaceDefinition.Service.ClientPlayer.GetPlayer(slot_id);
            // The double value is truncated to int before SetAttribute, so 2.9 is stored as 2.
            player.SetAttribute(key, (int)value);
        }
        [Obsolete]
        [CodeGenerator.WasmExport]
        public static void on_player_str_attribute_changed(int slot_id, int key, EngineCommon.UTF8String value)
        {
            BELRAVELImportLog.log(2, "on_player_str_attribute_changed triggered: " + slot_id.ToString() + " key: " + key.ToString() + " value: " + value.ToString());
        }
        [Obsolete]
        [CodeGenerator.WasmExport]
        public static void on_player_table_attribute_changed(int slot_id, int key, EngineCommon.UTF8String value)
        {
            BELRAVELImportLog.log(2, "on_player_table_attribute_changed triggered: " + slot_id.ToString() + " key: " + key.ToString() + " value: " + value.ToString());
        }
        [Obsolete]
        [CodeGenerator.WasmExport]
        public static void on_player_sync_table_attribute_changed(int slot_id, int key, EngineCommon.UTF8String value)
        {
            BELRAVELImportLog.log(2, "on_player_sync_table_attribute_changed triggered: " + slot_id.ToString() + " key: " + key.ToString() + " value: " + value.ToString());
        }
        //clientGame作用域
        [CodeGenerator.WasmExport]
        public static void on_ui_message(EngineCommon.UTF8String message)
        {
            // A payload with no byte array is ignored rather than parsed.
            if (message.Bytes == null) return;

            ReadOnlySpan<byte> span = message.Bytes.AsSpan();
            // The first int of the payload is read as the message type id. The span that Read took
            // by ref is then passed on as the message body.
            int messageTypeId = EngineCommon.SpanMarshal.Read<int>(ref span);
            clientGame.OnHostMessageReceived(messageTypeId, span);
        }
        /// <summary>
        /// 处理从host层接收到的消息
        /// </summary>
        [CodeGenerator.WasmExport]
        [Obsolete]
        public static void on_ui_message_new(EngineCommon.UTF8String arg, EngineCommon.UTF8String type_name, int type_id)
        {
            BELRAVELImportLog.log(2, "on_ui_message_new triggered: " + arg.ToString() + " type_name: " + type_name.ToString() + " type_id: " + type_id.ToString());
        }
    }
}
