/*
 * Each test registers game data objects in their categories, calls one of the engine's exported
 * game-config queries by name, and checks the unmanaged record the export answers with. An export
 * pushes back an eight-byte address; Get reads the record at that address and fails if it is zero.
 * Query arguments are link hashes taken from HashCodeLocal, and name fields in the records are
 * compared through their first four bytes, which carry such a hash. The constructor runs
 * Module.Start, and xUnit builds a new instance for every test.
 */
using System.Text.Json;
using ClientCaller.GameConfig;
using EngineCommon;
using EngineHost;
using GameCore;
using GameCore.ActorSystem.Data;
using GameCore.BaseInterface;
using GameCore.ClientEnvironment;
using GameCore.Display.Data;
using GameCore.EntitySystem.Data;
using GameCore.EntitySystem.Data.Enum;
using GameCore.FloatingTextSystem.Data;
using GameCore.GameSystem.Data;
using GameCore.ModelAnimation.Data;
using GameCore.ModelAnimation.Data.Struct;
using GameCore.PlayerAndUsers.Enum;
using GameCore.ResourceType.Data;
using GameCore.ResourceType.Data.Enum;
using GameCore.ResourceType.Data.Struct;
using GameCore.SceneSystem;
using GameCore.SceneSystem.Data;
using GameCore.StatusBarSystem;
using GameCore.VisionSystem.Data;
using GameData;
using GameUI.CameraSystem.Data;
using K = GameCore.ActorSystem.Data.Enum.ViewActorAsyncType;

namespace ModuleTests;

/// <summary>The engine's game config queries, answered from the game data a test adds.</summary>
public unsafe class GameConfigTests
{
    public GameConfigTests() => Module.Start();

    /// <summary>
    /// Builds the export name around the query and returns the bytes the export pushed as its
    /// answer.
    /// </summary>
    private static byte[] Call(string query, params object[] args) =>
        Engine.CallExport($"BELRAVELGameConfig_{query}_export", args)!.Pushed;
    /// <summary>
    /// Only the first eight pushed bytes are read, as a native-endian address; 0 means no answer.
    /// </summary>
    private static ulong Ptr(string query, params object[] args) => BitConverter.ToUInt64(Call(query, args));

    private static T Get<T>(string query, params object[] args) where T : unmanaged
    {
        ulong p = Ptr(query, args);
        Assert.NotEqual(0UL, p);
        // Dereferencing copies the record out at once, so later checks work on the copy, not on
        // the memory behind p.
        return *(T*)p;
    }

    private static GameLink<T> Add<T>(T data) where T : GameDataObject<T>
    {
        // The object is registered before its link is handed out, so a query by that link's hash
        // can find it.
        GameDataCategory<T>.Add(data);
        return data.Link;
    }

    private static uint H(IGameLink link) => (uint)link.HashCodeLocal;
    /// <summary>
    /// Compares a name by its first four bytes only, as an int; a name shorter than four bytes
    /// makes BitConverter throw here.
    /// </summary>
    private static int Hash(UTF8StringView name) => BitConverter.ToInt32(name.AsSpan());

    [Fact]
    public void UnitAnswersWithStatusBarsPropertiesFootprintAndModel()
    {
        // The bar link is never added as data; only its name is expected back in the templates.
        var bar = new GameLink<GameDataStatusBar>("config.unit.bar");
        var model = Add(new GameDataModel { Link = new("config.unit.model"), Asset = "u.mdl", SimpleBoundingCylinder = new() { Height = 3, Radius = 1 } });
        var unit = Add(new GameDataUnit
        {
            Link = new("config.unit"), ViewActorType = ViewActorType.Building, CollisionRadius = 2, Model = model,
            StatusBarSetting = new() { OverrideByRelationShip = new() { [PlayerUnitRelationShip.Ally] = bar }, DefaultStatusBar = bar, DefaultOn = true },
            Properties = new() { [new GameLink<GameDataUnitProperty>(2)] = 100, [new GameLink<GameDataUnitProperty>(7)] = 5, [new GameLink<GameDataUnitProperty>(3)] = 9 },
            Footprint = new() { Blocks = [new() { X = 1, Y = -2 }], Offset = new(0.5f, 1.5f) },
            UpdateFlags = new() { Walkable = true, DisableClientUpdate = true },
        });
        var e = Get<UnitTableEntry>("get_unit", H(unit));
        // The class id text is compared as given; collision radius 2 and DefaultOn come straight
        // from the unit.
        Assert.Equal((H(unit), "建筑", 2f, true), (e.unitTypeID_, e.unitClassId_.ToString(), e.collisionRadius_, e.bloodStrip_.show_));
        // The ally override lands under key 0 and the default bar under key -10, both naming the
        // same bar.
        Assert.Equal([(0, "config.unit.bar"), (-10, "config.unit.bar")], e.bloodStrip_.templates_.AsSpan().ToArray().Select(p => (p.Key, p.Value.ToString())));
        // Properties 2, 7 and 3 give keys 1, 2 and 7: 2 and 7 keep 100 and 5, key 1 also reads
        // 100, and property 3 with 9 does not appear.
        Assert.Equal([(1L, 100d), (2L, 100d), (7L, 5d)], e.attributeMap_.AsSpan().ToArray().Select(p => (p.Key, p.Value)));
        Assert.Equal([((short)1, (short)-2)], e.block_.AsSpan().ToArray().Select(b => (b.Key, b.Value)));
        Assert.Equal((0.5f, 1.5f), (e.blockX_, e.blockY_));
        // A footprint unit keeps the movement defaults; the tick flag goes either way.
        Assert.Equal((false, true), (e.hasNormalMovement_, e.disableTick_));
        // The bounding cylinder of height 3 and radius 1 gives unit height 3, radius 1 and an
        // attacked height of 1.5, half the height; the model name carries the model link hash.
        Assert.Equal((model.HashCodeLocal, 1.5f, 3f, 1f, ActorShadowType.NO_SHADOW),
            (Hash(e.modelData_), e.attackedHeight_, e.unitHeight_, e.unitRadius_, e.shadowType_));
    }

    [Fact]
    public void UnitQueryFallsBackToActorScope()
    {
        var scope = Add(new GameDataActorScope { Link = new("config.scope") });
        // The hash names an actor scope, not a unit, yet the unit query still answers, with its
        // own class id text.
        var e = Get<UnitTableEntry>("get_unit", H(scope));
        Assert.Equal(("可破坏物体", ActorShadowType.NO_SHADOW), (e.unitClassId_.ToString(), e.shadowType_));
    }

    [Fact]
    public void BaseActorOfEachKindCarriesItsDerivedEntry()
    {
        var model = new GameLink<GameDataModel>("config.actor.model");
        GameDataActor[] kinds =
        [
            new GameDataActorModel { Link = new("config.actor.1"), ViewActorAsyncType = K.Model, Model = model },
            new GameDataActorSound { Link = new("config.actor.2"), ViewActorAsyncType = K.Sound },
            new GameDataActorParticle { Link = new("config.actor.3"), ViewActorAsyncType = K.Particle },
            new GameDataActorMaterial { Link = new("config.actor.4"), ViewActorAsyncType = K.Material, Material = "m" },
            new GameDataActorAdditionModel { Link = new("config.actor.5"), ViewActorAsyncType = K.AdditionModel },
            new GameDataActorAction { Link = new("config.actor.6"), ViewActorAsyncType = K.Action },
            new GameDataActorBeam { Link = new("config.actor.7"), ViewActorAsyncType = K.Beam },
            new GameDataActorGrid { Link = new("config.actor.8"), ViewActorAsyncType = K.Grid },
            new GameDataActorText { Link = new("config.actor.9"), ViewActorAsyncType = K.Text, Text = "t", Font = "f" },
        ];
        // Each kind is added and queried in turn; the numeric value of its ViewActorAsyncType
        // becomes the entry's actor type.
        foreach (GameDataActor kind in kinds)
        {
            var e = Get<ActorTableEntry>("get_base_actor", H(Add(kind)));
            // No Scale given: the entry keeps its scale of 1.
            Assert.Equal(((ActorType)(uint)kind.ViewActorAsyncType, true, 1f), (e.actorType_, e.derivedData_.ptr_ != 0, e.scale_));
        }
        // Only the model kind's derived entry is opened, as a ModelActorEntry, to show its model
        // name holds the model link hash.
        Assert.Equal(model.HashCodeLocal, Hash(((ModelActorEntry*)Get<ActorTableEntry>("get_base_actor", H(kinds[0].Link)).derivedData_.ptr_)->model_));

        // A kind its class does not match packs no derived entry.
        var bad = Add(new GameDataActor { Link = new("config.actor.mismatch"), ViewActorAsyncType = K.Beam });
        // The base entry is still answered here; only its derived pointer is zero.
        Assert.Equal(0UL, Get<ActorTableEntry>("get_base_actor", H(bad)).derivedData_.ptr_);
    }

    [Fact]
    public void ModelEffectAndSoundAnswerTheirAssets()
    {
        var model = Add(new GameDataModel
        {
            Link = new("config.model"), Asset = "a.mdl", AssetLayerScale = 2,
            Events = [new TimedAssetEventAnimation { StartingTime = TimeSpan.FromMilliseconds(500), EventName = "step", Animation = "walk" }],
            AnimationMappings = [new AnimationMapping { AnimationAlias = "run", AnimationRaw = "run_01" }],
            Outline = new() { OuterOutlineThickness = 0.3f },
        });
        var m = Get<ActorModelTableEntry>("get_actor_model", H(model));
        Assert.Equal(("a.mdl", 2f), (m.asset_.ToString(), m.scale_));
        var (ev, map) = (m.events_.AsSpan()[0], m.animMapping_.AsSpan()[0]);
        // A StartingTime of 500 ms becomes 0.5 seconds; the event's name goes to args_ and its
        // animation to name_, and the mapping keeps the alias as key and the raw name as value.
        Assert.Equal((0.5f, "step", "walk", "run", "run_01"), (ev.time_, ev.args_.ToString(), ev.name_.ToString(), map.Key.ToString(), map.Value.ToString()));
        // Only an outer outline thickness is set, so the outer stroke is on at 0.3 and the inner
        // stroke off.
        Assert.Equal((false, true, 0.3f), (m.innerstrokeEnable_, m.outstrokeEnable_, m.outstrokeThickness_));

        var effect = Add(new GameDataParticle { Link = new("config.effect"), Asset = "e.prt", ApplyAssetLayerScaleToChildren = true });
        var f = Get<ActorEffectTableEntry>("get_actor_effect", H(effect));
        Assert.Equal(("e.prt", true), (f.asset_.ToString(), f.inheritAssetScaleToChildren_));

        var sound = Add(new GameDataSound { Link = new("config.sound"), Asset = "s/hit.OGG", VolumeFactor = 0.5f, Category = SoundCategory.Voice });
        // Collecting before the baseline settles pins from earlier work, so the rise measured
        // after the call belongs to it; greater-or-equal allows for other pins made meanwhile.
        GC.Collect();
        long pinned = GC.GetGCMemoryInfo().PinnedObjectsCount;
        var s = Get<ActorSoundTableEntry>("get_actor_sound", H(sound));
        // The engine reads the record after the export returns: its three strings stay pinned.
        GC.Collect();
        Assert.True(GC.GetGCMemoryInfo().PinnedObjectsCount >= pinned + 3);
        // The ".OGG" extension is dropped from the asset path, and the category enum arrives as
        // its name text.
        Assert.Equal((sound.HashCodeLocal, "s/hit", 0.5f, "Voice"), (Hash(s.name_), s.asset_.ToString(), s.volume_, s.soundType_.ToString()));
    }

    [Fact]
    public void AdvancedAnimationSlicesEachClipByItsMode()
    {
        var actor = new GameLink<GameDataActor>("config.anim.actor");
        // Turns seconds into a TimeSpan to keep the clip table short.
        TimeSpan S(double s) => TimeSpan.FromSeconds(s);
        var anim = Add<GameDataAnimation>(new GameDataAnimationSequence
        {
            Link = new("config.anim"),
            Playbacks =
            [
                new() { AnimationRaw = "a", Mode = SliceMode.StartToEnd, StartOffset = S(1), EndOffset = S(3), PlaybackDuration = S(2) },
                new() { AnimationRaw = "b", Mode = SliceMode.StartToDuration, StartOffset = S(1.25), EndOffset = S(9), SliceDuration = S(0.5), PlaybackDuration = S(1) },
                new() { AnimationRaw = "c", Mode = SliceMode.StartToEndFromEnd, EndOffset = S(9), EndOffsetFromEnd = S(0.5), PlaybackDuration = S(1.5) },
            ],
            SequenceActors = [new() { Actor = actor, SpawnOffset = S(1), Duration = S(2) }],
            SequenceEvents = [new() { Offset = S(2), EventKey = "late" }, new() { Offset = S(1), EventKey = "early", PauseSequence = true }],
        });
        var e = Get<AdvancedSpellAnimation>("get_advanced_anim", H(anim));
        // StartToEnd uses both offsets, 1 to 3; StartToDuration ends at start plus slice, 1.25+0.5
        // = 1.75, ignoring EndOffset 9; StartToEndFromEnd has no start offset, so begins at 0, and
        // its from-end offset arrives negated as -0.5, EndOffset again ignored.
        Assert.Equal([("a", 1f, 3f), ("b", 1.25f, 1.75f), ("c", 0f, -0.5f)],
            e.animation_.AsSpan().ToArray().Select(a => (a.name_.ToString(), a.beginTime_, a.endTime_)));
        // Total is the sum of the playback durations: 2 + 1 + 1.5 = 4.5.
        Assert.Equal(4.5f, e.totalTime_);
        var fx = e.effects_.AsSpan()[0];
        // The sequence actor spawning at 1 for 2 seconds runs from 1 to 3.
        Assert.Equal((actor.HashCodeLocal, 1f, 3f), (Hash(fx.actorLink_), fx.beginTime_, fx.endTime_));
        // Events go in time order, each keyed by the stable hash of its key.
        Assert.Equal([(new UTF8String("early").get_hash(), 1f, true), (new UTF8String("late").get_hash(), 2f, false)],
            e.events_.AsSpan().ToArray().Select(v => (v.id_, v.time_, v.pauseOnTrigger_)));
    }

    [Fact]
    public void CameraAnswersByNameAndBySceneDefaultCamera()
    {
        // The name is the link hash's four bytes; this hash's bytes are ASCII "cam!".
        var camera = Add(new GameDataCamera { Link = new(0x216D6163), FocalLength = new() { Min = 10, Max = 50 } });
        // The second camera, queried below as "camb", has scene bounds only.
        Add(new GameDataCamera { Link = new(0x626D6163), SceneBounds = new() { Top = 100, Right = 200, Bottom = -100, Left = -200 } });
        // The border is xy the top-left corner, zw the bottom-right.
        var border = Get<CameraTableEntry>("get_camera_from_name", "camb").sceneBorder_;
        // Left -200 and Top 100 form the first corner, Right 200 and Bottom -100 the second.
        Assert.Equal((-200f, 100f, 200f, -100f), (border.x_, border.y_, border.z_, border.w_));
        // FocalLength Min and Max become the min and max distances.
        var byName = Get<CameraTableEntry>("get_camera_from_name", "cam!");
        // No scene bounds: the focus may go anywhere.
        Assert.Equal((10f, 50f, camera.HashCodeLocal, float.MinValue, float.MaxValue),
            (byName.minDistance_, byName.maxDistance_, Hash(byName.link_), byName.minFocusPosition_.x_, byName.maxFocusPosition_.y_));

        var scene = new GameLink<GameDataScene>("config.camera.scene");
        Add(new GameDataScene { Link = scene, DefaultCamera = camera });
        // The Scene is built from the link and then discarded; the query after it finds that
        // scene's default camera.
        _ = new Scene(scene);
        Assert.Equal(camera.HashCodeLocal, Hash(Get<CameraTableEntry>("get_camera_from_scene", H(scene)).link_));
        // A name shorter than a hash, an empty one too, is no camera, and no error.
        Engine.Calls.Clear();
        Assert.Equal(0UL, Ptr("get_camera_from_name", "cam"));
        Assert.Equal(0UL, Ptr("get_camera_from_name", ""));
        Assert.Empty(Engine.Calls);
    }

    [Fact]
    public void SceneConfigAndTerrainEditingFlagFollowTheScene()
    {
        const string Terrain = "get_scene_terrain_texture_editing_enabled";
        var link = new GameLink<GameDataScene>("config.scene");
        Add(new GameDataScene { Link = link, SpaceModel = SceneSpaceModel.Space3D, EnableRuntimeTerrainTextureEditing = true, Vision = new() { Mode = 2, ObserverPolicy = 1 } });
        _ = new Scene(link);
        var c = Get<SceneRuntimeConfig>("get_scene_config_from_scene", H(link));
        // Space3D sets is3DMode; a Vision block sets hasVisionConfig and copies its mode 2 and
        // observer policy 1.
        Assert.Equal((true, true, 2, 1), (c.is3DMode_, c.hasVisionConfig_, c.visionMode_, c.visionObserverPolicy_));
        // The terrain flag answers a single byte, 1 for enabled.
        Assert.Equal([1], Call(Terrain, H(link)));

        // An unknown scene still answers a config: a 2D scene with no vision, and editing off.
        var none = Get<SceneRuntimeConfig>("get_scene_config_from_scene", 7u);
        // Unlike the table queries at the end, this query answers a record for hash 7, so Get's
        // non-zero check passes.
        Assert.Equal((false, false), (none.is3DMode_, none.hasVisionConfig_));
        Assert.Equal([0], Call(Terrain, 7u));
    }

    [Fact]
    public void MapInfoComesFromTheGameModesRenderConfig()
    {
        var render = Add(new GameDataRenderConfig
        {
            Link = new("config.render"), ScenePartitionDepth = 8, RenderDistance = 300, TerrainDataEnabled = true,
            OcclusionCullingMode = OcclusionCullingMode.TerrainRaycast, CustomRenderPath = "rp.xml", OffscreenFpsThreshold = 0.5f,
        });
        // The game mode link is global; the finally clears it so later tests do not query this
        // mode.
        try
        {
            Game.GameModeLink = Add(new GameDataGameMode { Link = new("config.mode"), RenderConfig = render });
            var e = Get<MapInfoTableEntry>("get_map_info");
            // TerrainRaycast reaches the entry as occlusion mode 2; depth, draw distance, render
            // path and the offscreen threshold are copied.
            Assert.Equal((8, 300f, 2, "rp.xml", 0.5f), (e.octreeDepth_, e.maxDrawDistance_, e.occludingCameraClipMode_, e.customRenderPath_.ToString(), e.lowFpsOutScreenRange_));
            // Terrain data enabled is sent as its disable flag.
            Assert.Equal((false, false), (e.disableTerrainData_, e.bakedShadowMap_));

            // A mode without render config leaves the entry at its defaults.
            Game.GameModeLink = Add(new GameDataGameMode { Link = new("config.mode.bare") });
            var d = Get<MapInfoTableEntry>("get_map_info");
            // These defaults differ from the first entry: the octree depth is 16, and the baked
            // shadow map, off there, is on here.
            Assert.Equal((16, true, false, true), (d.octreeDepth_, d.bakedShadowMap_, d.disableTerrainData_, d.useNavigation_));
        }
        finally
        {
            Game.GameModeLink = null;
        }
    }

    [Fact]
    public void StatusBarAndFloatingTextTemplatesAreJson()
    {
        var text = Add<GameDataWidget>(new GameDataWidgetText { Link = new("config.w.text"), Text = "hp", Value = new() { Vital = 3 } });
        var image = Add<GameDataWidget>(new GameDataWidgetImage { Link = new("config.w.image"), Texture = "i.png" });
        Add(new GameDataStatusBar { Link = new("config.bar"), Widgets = [text], Priority = 2 });
        Add(new GameDataStatusBar { Link = new("config.bar.empty") });
        Add(new GameDataFloatingText { Link = new("config.float"), Widgets = [image], OverlayWindow = TimeSpan.FromSeconds(0.5) });

        // Parses the JSON bytes of the answered record and returns the elements of its Templates
        // array.
        JsonElement[] Templates(string query) => JsonDocument.Parse(Get<WidgetTemplateConfig>(query).json_.AsSpan().ToArray())
            .RootElement.GetProperty("Templates").EnumerateArray().ToArray();
        string? P(JsonElement e, string name) => e.GetProperty(name).GetString();
        var bars = Templates("get_status_bar_templates");
        // A bar with no widgets is left out of the templates.
        Assert.DoesNotContain(bars, t => P(t, "TemplateName") == "config.bar.empty");
        var bar = bars.Single(t => P(t, "TemplateName") == "config.bar");
        var widget = bar.GetProperty("Layout")[0];
        // The text widget appears as type TEXT, and its Vital of 3 becomes Value.
        Assert.Equal((2, "TEXT", "hp", 3), (bar.GetProperty("Priority").GetInt32(), P(widget, "Type"), P(widget, "Text"), widget.GetProperty("Value").GetInt32()));

        var floating = Templates("get_floating_text_templates").Single(t => P(t, "TemplateName") == "config.float");
        var image0 = floating.GetProperty("Layout")[0];
        // An OverlayWindow of 0.5 s becomes AddTimeLimit 0.5; the image widget appears as IMAGE
        // with its TexturePath.
        Assert.Equal((0.5, "IMAGE", "i.png"), (floating.GetProperty("AddTimeLimit").GetDouble(), P(image0, "Type"), P(image0, "TexturePath")));
    }

    [Fact]
    public void UnknownHashAndHandlerlessQueriesAnswerTheDefault()
    {
        // Each of these table queries answers a null address for an unknown hash, so Ptr is used
        // instead of Get.
        foreach (string query in new[] { "get_unit", "get_base_actor", "get_actor_model", "get_actor_effect", "get_actor_sound", "get_advanced_anim", "get_camera_from_scene", "get_access_config" })
            Assert.Equal(0UL, Ptr(query, 12345u));
        // These two queries take no argument and also answer null.
        Assert.Equal(0UL, Ptr("get_config"));
        Assert.Equal(0UL, Ptr("get_constant"));
    }
}
