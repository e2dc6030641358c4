/*
 * Drives the shared client game the way the engine does: exports are called with arguments in the
 * native record layouts, and the test watches game events, the status bar, animation handles and
 * sequences, and the skill-test observer. Game starts the module and hands back the static
 * WasmEvents.clientGame, so every subscription is removed in a finally and observer fields are
 * cleared by hand. Each test uses its own actor or player id, 7301 to 7307. Tests that play
 * animations put an import handler straight into Engine.Handlers and remove it afterwards, rather
 * than going through Module.With.
 */
using ClientCaller;
using EngineCommon;
using EngineHost;
using EngineInterface.BaseInterface;
using EngineInterface.BaseType;
using EngineInterface.Enum;
using GameCore;
using UrhoClientInterfaceDefinition;

namespace ModuleTests;

/// <summary>Units and players and animation events, as the engine calls the exports.</summary>
public class UnitAnimationEventTests
{
    private static ClientInterfaceDefinition.Service.ClientGame Game()
    {
        Module.Start();
        return WasmEvents.clientGame;
    }

    [Fact]
    public void UnitAppearAndDisappearKeepTheValidIdsAndDropTheStatusBarHandlers()
    {
        var game = Game();
        var seen = new List<string>();
        // Each event also records whether the actor is valid at that moment, which shows the id is
        // valid both during appear and during disappear.
        Action<int, bool, int> appear = (id, light, type) => seen.Add($"appear {id} {light} {type} {game.GetCoreActor(id).IsValid}");
        Action<int, ActorDisappearType> disappear = (id, type) => seen.Add($"disappear {id} {type} {game.GetCoreActor(id).IsValid}");
        Action destroyed = () => seen.Add("bar destroyed");
        // The bar is taken before the unit appears, and its OnDestroyed is hooked to observe the
        // lifecycle export.
        var bar = game.GetViewActor(7301).StatusBar;
        game.OnCoreActorAppear += appear;
        game.OnCoreActorDisappear += disappear;
        bar.OnDestroyed += destroyed;
        try
        {
            // UnitAppearInfo: unitId, isLight, unitTypeId, unitState, unitSlot, attachId.
            Engine.CallExport("BELRAVEL_on_unit_appear_export", 7301, 2, 55, 0, 0, 0);
            // A lifecycle event with false while the unit is present reaches the bar as "bar
            // destroyed".
            Engine.CallExport("BELRAVEL_on_status_bar_lifecycle_export", 7301, false);
            // Clearing here leaves only the imports made by disappear for the check below.
            Engine.Calls.Clear();
            // Disappear type 1 arrives as ActorDisappearType.Destroy.
            Engine.CallExport("BELRAVEL_on_unit_disappear_export", 7301, 1);
            // This second lifecycle event records nothing, which shows the bar's handlers were
            // dropped at disappear.
            Engine.CallExport("BELRAVEL_on_status_bar_lifecycle_export", 7301, false);
            // isLight 2 is read as true, and type 55 passes through.
            Assert.Equal(["appear 7301 True 55 True", "bar destroyed", "disappear 7301 Destroy True"], seen);
            // The id becomes invalid only after the disappear handlers have run.
            Assert.False(game.GetCoreActor(7301).IsValid);
            // Disappear turns the bar's lifecycle events off in the engine; the call carries the
            // int id, then a bool at byte 4.
            byte[] off = Assert.Single(Engine.Calls, c => c.Entry == "status_bar_set_lifecycle_event_enabled_Import").Args;
            Assert.Equal((7301, false), (BitConverter.ToInt32(off), BitConverter.ToBoolean(off, 4)));
        }
        finally
        {
            game.OnCoreActorAppear -= appear;
            game.OnCoreActorDisappear -= disappear;
            bar.OnDestroyed -= destroyed;
        }
    }

    [Fact]
    public void UnitAttributeChangesCarryLongKeys()
    {
        var game = Game();
        var seen = new List<string>();
        Action<int, long, double> number = (id, key, v) => seen.Add($"{id} {key} {v}");
        Action<int, long, ReadOnlySpan<byte>> text = (id, key, v) => seen.Add($"{id} {key} {new UTF8String(v)}");
        game.OnPropertyChangedDouble += number;
        game.OnPropertyChangedBytes += text;
        try
        {
            // 1L << 40 = 1099511627776 arrives whole, so attribute keys are not narrowed to 32
            // bits.
            Engine.CallExport("BELRAVEL_on_unit_number_attribute_changed_export", 7302, 1L << 40, 2.5);
            // A negative key passes through, and the string value reaches handlers as bytes,
            // decoded here with UTF8String.
            Engine.CallExport("BELRAVEL_on_unit_str_attribute_changed_export", 7302, -5L, "hp");
            Assert.Equal(["7302 1099511627776 2.5", "7302 -5 hp"], seen);
        }
        finally
        {
            game.OnPropertyChangedDouble -= number;
            game.OnPropertyChangedBytes -= text;
        }
    }

    [Fact]
    public void CoolDownUpdateReadsTheRecordAndStopTellsFinishedFromStoppedEarly()
    {
        var game = Game();
        var seen = new List<string>();
        Action<int, long, TimeSpan> update = (id, key, left) => seen.Add($"update {id} {key} {left.TotalMilliseconds}");
        Action<int, long> finished = (id, key) => seen.Add($"finished {id} {key}");
        Action<int, long> early = (id, key) => seen.Add($"early {id} {key}");
        game.OnHostCooldownUpdate += update;
        game.OnHostCooldown += finished;
        game.OnHostCooldownStoppedEarly += early;
        try
        {
            // CoolDownInfo as the engine lays it: total_cd_, cur_cd_, extra_ inline, present flag.
            Engine.CallExport("BELRAVEL_on_unit_cool_down_update_export", 7303, 9L, 3000L, 1500L, "x", true);
            // Stop with true raises the finished event; stop with false raises the stopped-early
            // one.
            Engine.CallExport("BELRAVEL_on_unit_cool_down_stop_export", 7303, 9L, true);
            Engine.CallExport("BELRAVEL_on_unit_cool_down_stop_export", 7303, 10L, false);
            // The update reports cur_cd_ 1500 as 1500 ms left; the total of 3000 is not what
            // reaches the event.
            Assert.Equal(["update 7303 9 1500", "finished 7303 9", "early 7303 10"], seen);
        }
        finally
        {
            game.OnHostCooldownUpdate -= update;
            game.OnHostCooldown -= finished;
            game.OnHostCooldownStoppedEarly -= early;
        }
    }

    [Fact]
    public void PlayerNumberAttributeReachesThePlayerOfTheSlot()
    {
        // GetViewPlayer takes the slot id, and the ! assumes a player exists for it.
        var player = Game().GetViewPlayer(7304)!;
        int? team = null;
        Action<int> onTeam = t => team = t;
        player.OnTeamChanged += onTeam;
        try
        {
            // Number attribute 3 sets the team: 2.0 becomes team 2, both in the event and in
            // TeamId.
            Engine.CallExport("BELRAVEL_on_player_number_attribute_changed_export", 7304, 3, 2.0);
            Assert.Equal((2, 2), (team, player.TeamId));
        }
        finally
        {
            player.OnTeamChanged -= onTeam;
        }
    }

    [Fact]
    public void AnimationStateEventReachesThePlayedAnimationUntilItsActorIsReset()
    {
        var game = Game();
        // The play import answers with the actor id minus 7000, so actor 7305 gets handle 305,
        // which the events below must carry to reach this animation.
        Engine.Handlers["actor_play_anim_params_Import"] = a => a.Return(a.Read<int>() - 7000);
        try
        {
            var anim = game.GetViewActor(7305).PlayAnimation("walk");
            var states = new List<AnimationStateEvent>();
            anim.StateChanged += states.Add;
            // AnimationEventData: actorId, animHandle, eventType.
            Engine.CallExport("BELRAVEL_on_actor_animation_event_export", 7305, 305u, 3);
            // After reset, the type-4 event for the same handle is not delivered.
            Engine.CallExport("BELRAVEL_on_actor_animation_reset_export", 7305);
            Engine.CallExport("BELRAVEL_on_actor_animation_event_export", 7305, 305u, 4);
            // Only the event from before the reset arrives: type 3 is Completed, and Phase then
            // reads -1.
            Assert.Equal([AnimationStateEvent.Completed], states);
            Assert.Equal(-1, anim.Phase);
        }
        finally
        {
            Engine.Handlers.Remove("actor_play_anim_params_Import");
            Engine.CallExport("BELRAVEL_on_actor_destroy_export", 7305);
        }
    }

    [Fact]
    public void AdvancedAnimationEventsChangeStepRaiseEventsAndRemoveTheSequence()
    {
        var game = Game();
        // The advanced-play import reads the actor id, then answers with the uint argument plus
        // one, so sequence 40 runs as runtime id 41.
        Engine.Handlers["actor_play_advanced_anim_Import"] = a => { a.Read<int>(); a.Return((int)a.Read<uint>() + 1); };
        try
        {
            var seq = game.GetViewActor(7306).PlayAnimationSequence(40)!;
            var seen = new List<string>();
            seq.IndexChanged += i => seen.Add($"index {i}");
            seq.EventTriggered += (index, offset, id, anim) => seen.Add($"event {index} {offset} {id} {anim is null}");
            seq.Removed += () => seen.Add("removed");
            // AdvancedAnimationEventData: actorId, animRuntimeId, animTime, animStep (1-based),
            // animHandle, eventHash.
            const string export = "BELRAVEL_on_actor_advanced_animation_event_export";
            // Step 3, counted from 1, moves the sequence to index 2.
            Engine.CallExport(export, 7306, 41, 0f, 3, 0u, 0u);
            // An event hash makes this an event rather than a step change: step 2 gives index 1,
            // offset 0.5 and id 0xABC, which is 2748. Handle 0 means no animation, so anim is
            // null.
            Engine.CallExport(export, 7306, 41, 0.5f, 2, 0u, 0xABCu);
            // Step 0 removes the sequence.
            Engine.CallExport(export, 7306, 41, 0f, 0, 0u, 0u);
            // After removal, step 3 raises nothing.
            Engine.CallExport(export, 7306, 41, 0f, 3, 0u, 0u);
            Assert.Equal(["index 2", "event 1 0.5 2748 True", "removed"], seen);
        }
        finally
        {
            Engine.Handlers.Remove("actor_play_advanced_anim_Import");
        }
    }

    [Fact]
    public void ActorEventGoesToTheObserverFirstThenToAssetOrTimedAnimationByHandle()
    {
        var game = Game();
        var seen = new List<string>();
        Action<int, UTF8String, bool> asset = (id, msg, start) => seen.Add($"asset {id} {msg} {start}");
        Action<int, UTF8String, EngineInterface.GoInterface.IViewAnimation, bool> timed =
            (id, msg, anim, start) => seen.Add($"timed {id} {msg} {anim.AnimationId} {start}");
        // The observer sees every actor event first and claims only "hit"; its ownership check
        // always answers false.
        EngineServices.Get<ISkillTestSequenceActorProvider>()!.Observe(
            (id, msg, handle, start) => { seen.Add($"observer {msg}"); return msg == "hit"; }, (_, _) => false);
        game.ActorTimedAssetEventTriggered += asset;
        game.ActorTimedAnimationEventTriggered += timed;
        try
        {
            const string export = "BELRAVEL_on_actor_event_export";
            // Claimed by the observer, so neither game event fires.
            Engine.CallExport(export, 7307, "hit", 0u, true);
            // Handle 0 sends an unclaimed event to the asset event, along with its start flag.
            Engine.CallExport(export, 7307, "fx", 0u, true);
            // A nonzero handle sends the event to the timed animation event, whose animation has
            // id 307.
            Engine.CallExport(export, 7307, "step", 307u, false);
            Assert.Equal(["observer hit", "observer fx", "asset 7307 fx True", "observer step", "timed 7307 step 307 False"], seen);
        }
        finally
        {
            WasmEvents.skillTestSequenceActorObserver = null;
            WasmEvents.skillTestSequenceActorOwned = null;
            game.ActorTimedAssetEventTriggered -= asset;
            game.ActorTimedAnimationEventTriggered -= timed;
            Engine.CallExport("BELRAVEL_on_actor_destroy_export", 7307);
        }
    }

    [Fact]
    public void IsSkillTestSequenceActorPushesTheOwnershipAndFalseWhenTheCheckThrows()
    {
        Game();
        EngineServices.Get<ISkillTestSequenceActorProvider>()!.Observe(
            (_, _, _, _) => false, (link, parent) => link == 5 ? parent == 9 : throw new InvalidOperationException());
        try
        {
            const string export = "BELRAVEL_is_skill_test_sequence_actor_export";
            byte[] owned = Engine.CallExport(export, 5, 9)!.Pushed;
            // Cleared so the log check below sees only the calls from the throwing case.
            Engine.Calls.Clear();
            // The throw is caught: the export pushes 0 and logs through log_Import.
            byte[] failed = Engine.CallExport(export, 9, 5)!.Pushed;
            Assert.Equal([1], owned);
            Assert.Equal([0], failed);
            Assert.Contains(Engine.Calls, c => c.Entry == "log_Import");
        }
        finally
        {
            WasmEvents.skillTestSequenceActorObserver = null;
            WasmEvents.skillTestSequenceActorOwned = null;
        }
    }

    [Fact]
    public void SpineAndAnimatedSpriteListenersRelayTheEngineValuesInOrder()
    {
        var seen = new List<string>();
        Action<NativePtr, int, long, long> spine = (p, type, entry, ev) => seen.Add($"spine {p} {type} {entry} {ev}");
        Action<NativePtr, int, long, long> sprite = (p, type, entry, ev) => seen.Add($"sprite {p} {type} {entry} {ev}");
        WasmSpineEvents.OnAnimationStateEvent += spine;
        WasmAnimatedSprite2DEvents.OnAnimationStateEvent += sprite;
        try
        {
            // Pointer, type, entry and event id reach each listener unchanged and in order, and
            // the NativePtr prints as hex.
            Engine.CallExport("BELRAVELImportSpine_AnimationState_Listener_export", 0x1000UL, 2, 3L, 4L);
            Engine.CallExport("BELRAVELImportAnimatedSprite2D_AnimationState_Listener_export", 0x2000UL, 5, 6L, 7L);
            Assert.Equal(["spine 0x1000 2 3 4", "sprite 0x2000 5 6 7"], seen);
        }
        finally
        {
            WasmSpineEvents.OnAnimationStateEvent -= spine;
            WasmAnimatedSprite2DEvents.OnAnimationStateEvent -= sprite;
        }
    }
}
