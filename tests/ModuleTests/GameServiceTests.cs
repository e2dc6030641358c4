/*
 * Exercises the client game services through IViewGame, with each engine import they call answered
 * by a handler the test registers. A handler sees the arguments in the order the service wrote
 * them, reads them with Read, ReadString or ReadSpan, and answers with Return, ReturnUtf8 or
 * ReturnSpan in the order the service reads them back. Engine.Calls logs every import call,
 * handled or not, so tests can count calls or reread arguments afterwards. Dispose removes the
 * registered handlers, drops the platform cached on ClientGame and clears the log; the constructor
 * runs it too, so each test starts from the same state.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using ClientCaller;
using ClientInterfaceDefinition.Service;
using EngineHost;
using EngineInterface.BaseType;
using EngineInterface.Enum;
using EngineInterface.GoInterface;
using GameCore;
using Vector2 = System.Numerics.Vector2;
using Vector3 = System.Numerics.Vector3;
using Vector4 = System.Numerics.Vector4;

namespace ModuleTests;

// The game services as game code reaches them, from EngineServices.Get<IViewGame>() on.
public sealed class GameServiceTests : IDisposable
{
    /// <summary>
    /// Entries this instance registered, so Dispose removes only its own handlers.
    /// </summary>
    private readonly List<string> handled_ = [];
    private readonly IViewGame game_;
    /// <summary>
    /// Source of fresh ids for the handlers to return, from 101 up; tests compare results against
    /// next_ after the call.
    /// </summary>
    private int next_ = 100;

    public GameServiceTests()
    {
        Module.Start();
        game_ = EngineServices.Get<IViewGame>();
        Dispose();
    }

    public void Dispose()  // also run first: no cached platform, no old calls
    {
        // The cached platform is cleared so each test reads it from its own handlers.
        handled_.ForEach(e => Engine.Handlers.Remove(e));
        ((ClientGame)game_).platform = null;
        Engine.Calls.Clear();
    }

    private void On(string entry, Action<ImportArgs> handler)
    {
        // Import entries carry an "_Import" suffix; a second On for the same entry replaces the
        // handler.
        handled_.Add(entry + "_Import");
        Engine.Handlers[entry + "_Import"] = handler;
    }

    // The value arguments of the last call of `entry` (spans may point to freed bytes by now).
    private static ImportArgs Last(string entry) => new(Engine.Calls.Last(c => c.Entry == entry + "_Import").Args);

    /// <summary>
    /// Counts logged calls of one import, whether or not a handler was set for it.
    /// </summary>
    private static int Count(string entry) => Engine.Calls.Count(c => c.Entry == entry + "_Import");

    /// <summary>
    /// Packs ints as raw bytes in native order, the form in which id lists come back from the
    /// engine.
    /// </summary>
    private static byte[] Bytes(IEnumerable<int> ids) => MemoryMarshal.AsBytes(ids.ToArray().AsSpan()).ToArray();

    [Fact]
    public void GameTakesPlatformAndEnvironmentFromTheEngine()
    {
        string platform = "iOS", tag = "formal";
        bool editorDebug = false;
        On("get_debug_game_mobile", a => a.Return(false));
        On("get_platform", a => a.ReturnUtf8(platform));
        On("get_argv", a => a.ReturnUtf8(a.ReadString() == "tag" ? tag : "?"));
        On("game_is_editor_debug", a => a.Return(editorDebug));
        // The engine's name "iOS" maps to Platform.iOS on the first read.
        Assert.Equal(Platform.iOS, game_.Platform);
        platform = "Android";
        Assert.Equal(Platform.iOS, game_.Platform);  // kept from the first read
        // The environment is read afresh on every access: tag "formal" gives Formal.
        Assert.Equal(GameRuntimeEnvironment.Formal, game_.RuntimeEnvironment);
        tag = "";
        // An empty tag gives Unknown; with the editor-debug flag then set, Debug.
        Assert.Equal(GameRuntimeEnvironment.Unknown, game_.RuntimeEnvironment);
        editorDebug = true;
        Assert.Equal(GameRuntimeEnvironment.Debug, game_.RuntimeEnvironment);
    }

    [Fact]
    public void DebugMobileFlagWinsOverThePlatformNameAndOddNamesAreUnknown()
    {
        bool mobile = true;
        On("get_debug_game_mobile", a => a.Return(mobile));
        On("get_platform", a => a.ReturnUtf8("ios"));
        // With the mobile flag set the answer is EditorMobileSimulation, and get_platform is never
        // called.
        Assert.Equal(Platform.EditorMobileSimulation, game_.Platform);
        Assert.Equal(0, Count("get_platform"));
        (mobile, ((ClientGame)game_).platform) = (false, null);
        // Clearing the flag and the cached platform forces a fresh read; "ios" in lower case
        // matches no platform, while "iOS" did.
        Assert.Equal(Platform.Unknown, game_.Platform);
    }

    [Fact]
    public void HostMessagesAndSoundCategoriesGoAsBytes()
    {
        byte[]? sent = null;
        // The id 7 takes four bytes, low byte first, ahead of the two payload bytes.
        On("send_ui_message", a => sent = a.ReadSpan());
        // The category number arrives as a four-byte span, and the stop succeeds only for category
        // 3.
        On("sound_category_stop", a => a.Return(BitConverter.ToInt32(a.ReadSpan()) == 3));
        Assert.True(game_.SendHostMessage(7, [1, 2]));
        Assert.Equal([7, 0, 0, 0, 1, 2], sent);  // the type id goes first
        Assert.True(game_.StopSoundInCategory(3));
    }

    [Fact]
    public void ActorTransformAttachAndHighlightReachTheEngine()
    {
        var where = new Dictionary<int, ScenePoint>();
        // An actor with no stored position reports x equal to its id in scene 77, so actor 5
        // starts in scene 77.
        On("actor_get_location", a => { int id = a.Read<int>(); a.Return(where.GetValueOrDefault(id, new ScenePoint { x_ = id, sceneHash_ = 77 })); });
        // The set call stores the new position under scene 77.
        On("actor_set_position", a => { int id = a.Read<int>(); where[id] = new ScenePoint(a.Read<ClientCaller.Vector3>(), 77); });
        On("actor_attach_to_socket", a => a.Return(a.Read<int>() == 5 && a.Read<int>() == 6 && a.ReadString() == "hand"));
        On("actor_detach", a => a.Return(a.Read<int>() == 5 && !a.Read<bool>()));
        IViewActor actor = game_.GetViewActor(5);
        Assert.Equal(77, actor.Scene.Hash);
        actor.Position = new ClientScenePoint { X = 1, Y = 2, Z = 3, Scene = actor.Scene };
        Assert.Equal(new Vector3(1, 2, 3), actor.Position.ToVector3);
        // The target lies in scene 78, not the actor's 77, so the move is refused.
        Assert.False(actor.MoveTo(new ClientScenePoint { Scene = game_.RegisterScene(78) }));  // another scene
        Assert.True(actor.AttachTo(game_.GetViewActor(6), "hand"));
        // Detach(true) sends false after the actor id, which is what the handler checks.
        Assert.True(actor.Detach(true));
        actor.SetHighlight(255, 51, 0, 255);
        ImportArgs h = Last("actor_set_highlight");
        // The 0–255 colour parts are divided by 255, so 51 becomes 0.2; the flag true and a
        // trailing 0 come with them.
        Assert.Equal((5, true, new Vector4(1, 0.2f, 0, 1), 0), (h.Read<int>(), h.Read<bool>(), h.Read<Vector4>(), h.Read<int>()));
    }

    [Fact]
    public void ActorAnimationBracketAndLocomotionReachTheEngine()
    {
        object? got = null;
        On("actor_play_anim_params", a =>
        {
            // The play call passes actor id, a flag, the name and a params struct; the handler
            // answers a new id.
            var (id, isActor, name, p) = (a.Read<int>(), a.Read<bool>(), a.ReadString(), a.Read<ModelAnimationPlayParamsWasm>());
            got = (id, isActor, name, p.loop, p.speed, p.blend_time, p.logic_layer);
            a.Return(++next_);
        });
        On("actor_play_anim_bracket_params", a =>
        {
            got = (a.Read<int>(), a.Read<bool>(), a.Read<int>(), a.Read<int>(), a.Read<int>(), a.ReadString(), a.ReadString(),
                a.ReadString(), a.Read<bool>(), a.Read<bool>(), a.Read<bool>(), a.Read<float>(), a.Read<bool>());
            a.Return(++next_);
        });
        IViewActor actor = game_.GetViewActor(7);
        var anim = actor.PlayAnimation("run", new AnimationPlayParam { IsLooping = true, Speed = 2, BlendIn = TimeSpan.FromMilliseconds(250) });
        // A BlendIn of 250 ms arrives as 0.25 seconds; the flag is false and the layer Normal when
        // none is given.
        Assert.Equal((7, false, "run", true, 2f, 0.25f, (int)AnimationLogicLayer.Normal), got);
        Assert.Equal(next_, anim.AnimationId);
        actor.PlayAnimationBracket(new AnimationBracketPlayParam
            { Priority = 3, BirthAnimation = "b", StandAnimation = "s", DeathAnimation = "d", KillOnFinish = true });
        // Argument order: actor id, false, 0, layer, priority 3, the three names, three flags, a
        // float, one more flag; KillOnFinish true is among the flags.
        Assert.Equal((7, false, 0, (int)AnimationLogicLayer.Normal, 3, "b", "s", "d", false, true, false, 0f, true), got);
        On("unit_locomotion_set_profile", a => { got = (a.Read<int>(), a.Read<int>(), a.Read<int>()); a.Return(true); });
        var clip = new UnitLocomotionAnimationClipPayload { Animation = "idle" };
        Assert.True(actor.SetUnitLocomotionAnimationProfile(new UnitLocomotionAnimationProfilePayload { Idle = clip, Land = clip }));
        Assert.Equal((7, UnitLocomotionAnimationProfilePayload.CurrentLayoutVersion, 0b100001), got);  // clip bits of idle and land
        // Drops the handle this test left on actor 7.
        ClientAnimation.InvalidateActor(7);
    }

    [Fact]
    public void AnimationHandlesTalkToTheEngineUntilInvalidated()
    {
        // Speeds are kept per (actor id, animation id) pair, and actor_get_anims lists the ids
        // stored for the asked actor.
        var speeds = new Dictionary<(int, int), float>();
        On("actor_play_anim_params", a => a.Return(++next_));
        On("anim_handle_set_speed", a => { speeds[(a.Read<int>(), a.Read<int>())] = a.Read<float>(); a.Return(true); });
        On("anim_handle_get_speed", a => a.Return(speeds[(a.Read<int>(), a.Read<int>())]));
        On("actor_get_anims", a => { int id = a.Read<int>(); a.ReturnSpan(Bytes(speeds.Keys.Where(k => k.Item1 == id).Select(k => k.Item2))); });
        IViewActor actor = game_.GetViewActor(9);
        IViewAnimation anim = actor.PlayAnimation("walk");
        anim.Speed = 1.5f;
        Assert.Equal(1.5f, anim.Speed);
        Assert.Same(anim, Assert.Single(actor.GetAnimationInstances()));  // the live wrapper is reused
        // After InvalidateActor the handle no longer reaches the engine: the set makes no call and
        // the get gives 0.
        ClientAnimation.InvalidateActor(9);
        Engine.Calls.Clear();
        anim.Speed = 3;
        Assert.Equal(0f, anim.Speed);
        Assert.Empty(Engine.Calls);
    }

    [Fact]
    public void AnimationSequencesReachTheEngine()
    {
        object? got = null;
        On("actor_play_advanced_anim", a => { got = (a.Read<int>(), a.Read<uint>(), a.Read<bool>(), a.Read<float>()); a.Return(++next_); });
        var seq = (ClientAnimationSequence)game_.GetViewActor(11).PlayAnimationSequence(-1, true, 0.5f)!;
        // The index -1 goes as a uint, hence uint.MaxValue; the flag and 0.5 follow.
        Assert.Equal((11, uint.MaxValue, true, 0.5f), got);
        Assert.Equal(next_, seq.SeqIdLocal);
        seq.SwitchTo(2);
        ImportArgs step = Last("actor_goto_next_advanced_anim");
        // SwitchTo(2) sends 3, along with the actor and sequence ids.
        Assert.Equal((11, next_, 3u), (step.Read<int>(), step.Read<int>(), step.Read<uint>()));
        seq.OnRemove();
    }

    [Fact]
    public void AsyncActorsAreCreatedAndOwned()
    {
        var owners = new Dictionary<int, int>();
        // create_actor answers three values in order: success, the new actor id, and its third
        // argument echoed back.
        On("create_actor", a => { a.Read<int>(); a.Read<bool>(); a.Return(true); a.Return(++next_); a.Return(a.Read<int>()); });
        On("actor_set_owner", a => { owners[a.Read<int>()] = a.Read<int>(); a.Return(true); });
        On("unit_get_owner", a => a.Return(owners[a.Read<int>()]));
        // Created from player 3's view, the actor gets owner 3 through actor_set_owner, which
        // unit_get_owner then reports.
        IViewAsyncActorController fx = game_.GetViewPlayer(3).CreateViewAsyncActorController(55, false, 8);
        Assert.Equal((next_, 3), (fx.ActorId, game_.GetCoreActor(fx.ActorId).PlayerId));
    }

    [Fact]
    public void CoreActorPropertiesAndCooldownsComeFromTheEngine()
    {
        // Only key 8 is found; its value is id*10+key, so actor 3 gives 38.
        On("unit_try_get_attribute_number", a => { int id = a.Read<int>(); long key = a.Read<long>(); a.Return(key == 8); a.Return(id * 10.0 + key); });
        On("unit_get_cool_down", a => { a.Read<int>(); long key = a.Read<long>(); a.Return(key * 1000); a.Return(key * 250); a.ReturnUtf8("x"); a.Return(true); });
        On("unit_get_all_attributes_number", a =>
            a.ReturnSpan(MemoryMarshal.AsBytes(new[] { new AttributeKeyValuePairNumber { key = a.Read<int>(), value = a.Read<bool>() ? 1 : 2 } }.AsSpan())));
        ICoreActor core = game_.GetCoreActor(3);
        Assert.Equal(38.0, core.GetPropertyWithHash(8));
        Assert.Null(core.GetPropertyWithHash(9));
        // For key 4 the handler answers 4000 and 1000; the expected one second matches the second
        // number read as milliseconds.
        Assert.Equal(TimeSpan.FromSeconds(1), core.GetCooldownWithHash(4));
        // The service sends actor id 3 and true, which the handler turns into key 3 and value 1.
        Assert.Equal(new PropertyHashKeyValue { Key = 3, Value = 1 }, Assert.Single(core.GetPropertiesWithHash()));
    }

    /// <summary>
    /// Writes a player record in the order the service reads it: user id 1000+slot, four strings
    /// with the fourth read as scene name, eleven ints, three flags.
    /// </summary>
    private static void ReturnPlayerInfo(ImportArgs a, int slot)
    {
        a.Return(1000L + slot);
        foreach (string s in new[] { $"p{slot}", "", "", "arena" }) a.ReturnUtf8(s);
        for (int i = 0; i < 11; i++) a.Return(i == 1 ? 1 : 0);  // playerType 1: a user
        a.Return(false); a.Return(false); a.Return(true);
    }

    [Fact]
    public void PlayersAndTeamsComeFromTheEngine()
    {
        On("get_my_player_slot", a => a.Return(1));
        On("get_player_info", a => { int slot = a.Read<int>(); if (slot == 4) ReturnPlayerInfo(a, slot); else a.Return(false); });
        On("get_my_player_info", a => a.Return(555L));
        On("get_current_scene_id", a => a.Return(66u));
        // Slot 4 has full info; slot 1 is the local slot, for which get_player_info answers false.
        IViewPlayer player = game_.GetViewPlayer(4), local = game_.GetViewPlayer(1);
        Assert.Same(player, game_.GetViewPlayer(4));
        Assert.Equal((ControllerType.User, 1004L, "p4"), (player.Controller, player.UserId, player.GetUserName(0).ToString()));
        // The scene hash is the hash of the "arena" string, cast to int.
        Assert.Equal((int)new EngineCommon.UTF8String("arena").get_hash(), player.GetSceneHash());
        // The local player without player info is NotInGame, takes its user id from
        // get_my_player_info and its scene from the current scene id.
        Assert.Equal((ControllerType.NotInGame, 555L, 66), (local.Controller, local.UserId, local.GetSceneHash()));
        // Slot 2, neither local nor known, has user id -1.
        Assert.Equal(-1, game_.GetViewPlayer(2).UserId);
        Assert.Equal(2, game_.GetViewTeam(2).TeamId);
    }

    [Fact]
    public void ClientOnlyRunsUseStubPlayersThatStillCreateActors()
    {
        object? got = null;
        // Only the "client_only" argument is present, which puts the game in client-only mode.
        On("has_arg", a => a.Return(a.ReadString() == "client_only"));
        On("get_current_scene_id", a => a.Return(321u));
        On("create_actor", a => { got = (a.Read<int>(), a.Read<bool>(), a.Read<int>()); a.Return(true); a.Return(++next_); a.Return(0); });
        IViewPlayer stub = game_.GetViewPlayer(2);
        Assert.IsType<StubViewPlayer>(stub);
        Assert.Same(stub, game_.GetViewPlayer(2));
        IViewAsyncActorController fx = stub.CreateViewAsyncActorController(55, true, 0);
        // The stub passes the current scene id 321 as the third argument in place of the 0 given.
        Assert.Equal((55, true, 321), got);
        Assert.Equal(next_, fx.ActorId);
    }

    [Fact]
    public void SceneSearchesAndGroundHeightAnswerFromTheQuery()
    {
        // The engine answers each search with the numbers it was asked with, rounded.
        byte[] Rounded(params float[] v) => Bytes(v.Select(f => (int)MathF.Round(f)));
        // Rounded packs each number, rounded, as an int, so the answer shows what the service
        // sent.
        On("circle_selector", a => { var p = a.Read<CircleSelectorPODParams>(); a.ReturnSpan(Rounded(p.point.x_, p.point.sceneHash_, p.radius)); });
        On("sector_selector", a => { var p = a.Read<SectorSelectorPODParams>(); a.ReturnSpan(Rounded(p.radius, p.degree, p.faceX, p.faceY)); });
        On("line_selector", a => { var p = a.Read<LineSelectorPODParams>(); a.ReturnSpan(Rounded(p.width, p.length, p.faceX, p.faceY)); });
        On("get_ground_z", a => { var p = a.Read<ScenePoint>(); a.Return(p.x_ * 100 + p.y_ * 10 + p.z_ + p.sceneHash_); });
        IViewScene scene = game_.RegisterScene(500);
        var at = new ClientScenePoint { X = 5, Scene = scene };
        // Point x 5, scene 500, radius 2.
        Assert.Equal([5, 500, 2], scene.SearchCircle(at, 2));
        // Radius 10 and angle 60 come back as given, and the facing of 90 degrees becomes the
        // direction (0, 1) once rounded.
        Assert.Equal([10, 60, 0, 1], scene.SearchCone(at, 90, 10, 60));
        // Facing 0 gives direction (1, 0); the size's X is the width 2 and its Y the length 10.
        Assert.Equal([2, 10, 1, 0], scene.SearchRectangle(at, 0, new Vector2(2, 10)));
        // 1*100 + 2*10 + 3 + scene hash 500 = 623.
        Assert.Equal(623f, scene.GetGroundHeight(1, 2, 3));
        // A point in scene 501 yields null without a selector call; the count shows only the first
        // circle search reached the engine.
        Assert.Null(scene.SearchCircle(new ClientScenePoint { Scene = game_.RegisterScene(501) }, 100));
        Assert.Equal(1, Count("circle_selector"));
    }

    [Fact]
    public void StatusBarFloatingTextAndCustomBarWidgetsReachTheEngine()
    {
        Assert.Null(game_.CreateFloatingText(Vector3.One, "10", "hit"));  // the engine's id 0: no text
        // A failed creation sends no world position.
        Assert.Equal(0, Count("riseletter_set_world_position"));
        object? got = null;
        On("unit_set_status_bar_widget_text", a => { got = (a.Read<int>(), a.Read<int>(), a.ReadString()); a.Return(true); });
        On("create_riseletter_by_templatename", a =>
        {
            got = (a.Read<int>(), a.Read<Vector2>(), a.ReadString(), a.ReadString(), a.Read<Vector4>(), a.Read<uint>());
            a.Return((uint)++next_);
        });
        On("riseletter_set_widget_percentage", a => a.Return(a.Read<uint>() == next_ && a.Read<int>() == 9 && a.Read<float>() == 0.5f));
        On("create_status_bar_custom_by_templatename", a => { got = (a.Read<Vector2>(), a.ReadString()); a.Return((uint)++next_); });
        On("status_bar_custom_set_widget_color", a => { got = (a.Read<uint>(), a.Read<int>(), a.Read<Vector4>()); a.Return(true); });

        Assert.True(game_.GetViewActor(21).StatusBar.GetTextWidget(9).SetText("hp"));
        Assert.Equal((21, 9, "hp"), got);
        IViewFloatingText text = game_.CreateFloatingText(new Vector3(1, 2, 3), "10", "hit")!;
        // Creation sends zeroed offset, colour and flag with the text and template; the world
        // position follows in a separate call with the new id.
        Assert.Equal((0, Vector2.Zero, "10", "hit", Vector4.Zero, 0u), got);
        ImportArgs at = Last("riseletter_set_world_position");
        Assert.Equal(((uint)next_, new Vector3(1, 2, 3)), (at.Read<uint>(), at.Read<Vector3>()));
        Assert.True(text.GetBarWidget(9).SetPercentage(0.5f));
        IViewStatusBarCustom bar = game_.CreateStatusBarCustom(new Vector2(4, 5), "boss")!;
        Assert.Equal((new Vector2(4, 5), "boss"), got);
        // ARGB 255, 255, 0, 51 becomes RGBA (1, 0, 0.2, 1) after division by 255.
        Assert.True(bar.GetWidget(6).SetColor(System.Drawing.Color.FromArgb(255, 255, 0, 51)));
        Assert.Equal(((uint)next_, 6, new Vector4(1, 0, 0.2f, 1)), got);
    }

    [Fact]
    public void StatusBarLifecycleEventIsOnOnlyWhileHandlersListen()
    {
        var enabled = new Dictionary<int, bool>();
        On("status_bar_set_lifecycle_event_enabled", a => enabled[a.Read<int>()] = a.Read<bool>());
        // Only actor 22 has a status bar.
        On("unit_has_status_bar", a => a.Return(a.Read<int>() == 22));
        IViewStatusBar bar = game_.GetViewActor(22).StatusBar;
        int opened = 0;
        Action open = () => opened++, close = () => { };
        bar.OnInitialized += open;  // the bar exists already: told at once
        // A second wrapper from a fresh StatusBar access adds a handler, yet the enable call is
        // still sent once.
        game_.GetViewActor(22).StatusBar.OnDestroyed += close;
        Assert.Equal((1, true, 1), (opened, enabled[22], Count("status_bar_set_lifecycle_event_enabled")));
        bar.OnInitialized -= open;
        // One handler still listens, so the event stays on; removing the last turns it off.
        Assert.True(enabled[22]);
        bar.OnDestroyed -= close;
        Assert.False(enabled[22]);
    }
}
