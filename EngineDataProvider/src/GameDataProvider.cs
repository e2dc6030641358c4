/*
 * Answers the engine's data requests by turning game data records into native-layout records and
 * JSON text. OnRegisterGameClass subscribes the handlers to the exporter's events, so none of them
 * answers until it has run. Most loaders look up a link by its local hash and return a default
 * view when nothing is found. Otherwise they create one GCPinner per record, allocate a StructView
 * on it and fill its fields in place through a ref, handing the same pinner to every string and
 * array they attach. Cross-references travel as four-byte names made by LinkIdToName, and
 * OnCameraLoadedByName turns such a name back into a hash. Status bar and floating text templates
 * are walked catalog by catalog and written as one JSON document each.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Text.Json;
using ClientCaller;
using ClientInterfaceDefinition.Environment;
using EngineCommon;
using GameConfig = ClientCaller.GameConfig;
using Vector2 = System.Numerics.Vector2;
using Color = System.Drawing.Color;
using GameCore;
using GameCore.ActorSystem.Data;
using GameCore.ActorSystem.Data.Enum;
using GameCore.ActorSystem.Data.Struct;
using GameCore.BaseType;
using GameCore.BaseInterface;
using GameCore.ClientEnvironment;
using GameCore.CollisionSystem.Data.Struct;
using GameCore.EntitySystem.Data;
using GameCore.EntitySystem.Data.Enum;
using GameCore.EntitySystem.Data.Struct;
using GameCore.FloatingTextSystem.Data;
using GameCore.Display.Data;
using GameCore.Extension;
using GameCore.GameSystem;
using GameCore.GameSystem.Data;
using GameCore.ModelAnimation.Data;
using GameCore.ModelAnimation.Data.Struct;
using GameCore.Platform.Urho;
using GameCore.PlayerAndUsers.Enum;
using GameCore.ResourceType;
using GameCore.ResourceType.Data;
using GameCore.ResourceType.Data.Enum;
using GameCore.ResourceType.Data.Struct;
using GameCore.SceneSystem;
using GameCore.SceneSystem.Data;
using GameCore.Serialization.Data;
using GameCore.Struct;
using GameCore.StatusBarSystem;
using GameCore.VisionSystem.Data;
using GameData;
using GameUI.CameraSystem.Data;
using GameUI.Struct;
using Microsoft.Extensions.Logging;

namespace EngineDataProvider;

/// <summary>
/// Stateless apart from the two free-camera limit fields at the bottom; every member is static and
/// is reached through the exporter events subscribed in OnRegisterGameClass.
/// </summary>
public class GameDataProvider : IGameClass
{
    /// <summary>
    /// Each handler is attached with +=, so running this a second time would attach every handler
    /// again and each event would then call it twice.
    /// </summary>
    public static void OnRegisterGameClass()
    {
        BELRAVELExportGameConfigExporter.on_unit_loaded            += OnUnitLoaded;
        BELRAVELExportGameConfigExporter.on_actor_loaded           += OnActorLoaded;
        BELRAVELExportGameConfigExporter.on_model_loaded           += OnModelLoaded;
        BELRAVELExportGameConfigExporter.on_effect_loaded          += OnEffectLoaded;
        BELRAVELExportGameConfigExporter.on_sound_loaded           += OnSoundLoaded;
        BELRAVELExportGameConfigExporter.on_camera_loaded_by_scene_hash += OnCameraLoadedByScene;
        BELRAVELExportGameConfigExporter.on_camera_loaded_by_name  += OnCameraLoadedByName;
        BELRAVELExportGameConfigExporter.on_advanced_spell_animation_loaded
                                                              += OnAdvancedSpellAnimationLoaded;
        BELRAVELExportGameConfigExporter.on_map_info_loaded        += OnMapInfoLoaded;
        BELRAVELExportGameConfigExporter.on_scene_config_loaded_by_scene_hash
                                                              += OnSceneConfigLoadedByScene;
        // The terrain texture editing query is answered only when the runtime reports the feature;
        // otherwise the event gets no handler from this class.
        if (ClientRuntime.Current.Supports(ClientRuntimeFeature.RuntimeTerrainTextureEditing))
        {
            BELRAVELExportGameConfigExporter.on_scene_terrain_texture_editing_enabled
                                                              += OnSceneTerrainTextureEditingEnabled;
        }
        BELRAVELExportGameConfigExporter.on_status_bar_templates_loaded
                                                             += OnStatusBarTemplatesLoaded;
        BELRAVELExportGameConfigExporter.on_floating_text_templates_loaded
                                                             += OnFloatingTextTemplatesLoaded;
    }

    /// <summary>
    /// Reads the render settings of the current game mode; if any link in that chain is null, the
    /// view is still created but returned with every field left at its default.
    /// </summary>
    private static StructView<GameConfig.MapInfoTableEntry> OnMapInfoLoaded()
    {
        GameDataRenderConfig renderConfig = Game.GameModeLink?.Data?.RenderConfig?.Data;
        GCPinner pinner = GCPinner.Create();
        var view = StructView<GameConfig.MapInfoTableEntry>.Create(pinner);
        ref var file = ref view.Data;
        if (renderConfig is not null)
        {
            file.bakedShadowMap_                       = renderConfig.EnableBakedShadow;
            file.maxShadowDistance_                    = renderConfig.ShadowRenderDistance;
            file.maxShadowExtrusion_                   = renderConfig.ShadowCameraOffset;
            file.octreeDepth_                          = renderConfig.ScenePartitionDepth;
            file.maxDrawDistance_                      = renderConfig.RenderDistance;
            // The source field says "enabled" while the native field says "disable", so the value
            // is inverted; TerrainDataEnabled true is written as false.
            file.disableTerrainData_                   = !renderConfig.TerrainDataEnabled;
            file.weatherEffectEnable_                  = renderConfig.WeatherEffectEnabled;
            file.textureSizeFactor_                    = renderConfig.TextureScale;
            file.occludingCameraClipMode_              = (int) renderConfig.OcclusionCullingMode;
            // A null path is left unset rather than being written as an empty string view.
            if (renderConfig.CustomRenderPath is not null)
                file.customRenderPath_ = new UTF8StringView(renderConfig.CustomRenderPath, pinner);
            file.bOutScreenLowFps_                     = renderConfig.ReduceFpsWhenOffscreen;
            file.lowFpsOutScreenRange_                 = renderConfig.OffscreenFpsThreshold;
        }
        return view;
    }

    /// <summary>
    /// Builds the timing table for an animation sequence: clip slices, spawned effect actors,
    /// events and a total length. Any link that does not resolve to a GameDataAnimationSequence
    /// yields a default view.
    /// </summary>
    private static StructView<GameConfig.AdvancedSpellAnimation> OnAdvancedSpellAnimationLoaded(int linkId)
    {
        var link = GameData.GameDataCategory<GameDataAnimation>.GetLinkByHashLocal(linkId);
        if (link?.Data is not GameDataAnimationSequence model) return default;
        var pinner = GCPinner.Create();
        try
        {
            var view = StructView<GameConfig.AdvancedSpellAnimation>.Create(pinner);
            ref var animCfg = ref view.Data;


            var anims = new List<GameConfig.AdvancedSpellAnimation.SpellAnimation>();
            foreach (AnimationPlayback anim in model.Playbacks)
            {
                // The end time depends on the slice mode; EndOffset is only the fallback for modes
                // other than the two handled here.
                TimeSpan end = anim.EndOffset;
                if (anim.Mode == SliceMode.StartToDuration)
                {
                    // Example: StartOffset 0.5 s with SliceDuration 1.2 s gives an end of 1.7 s.
                    end = anim.StartOffset + anim.SliceDuration;
                }
                else if (anim.Mode == SliceMode.StartToEndFromEnd)
                {
                    // The offset measured from the clip's end is stored negated, so 0.3 s from the
                    // end is written as an end time of -0.3 s, which keeps it apart from the
                    // positive absolute ends of the other modes.
                    end = -anim.EndOffsetFromEnd;
                }
                anims.Add(new()
                {
                    name_           = new(anim.AnimationRaw, pinner),
                    originScale_    = anim.Scale,
                    looped_         = anim.IsLooping,
                    beginTime_      = (float) anim.StartOffset.TotalSeconds,
                    endTime_        = (float) end.TotalSeconds,
                    totalTime_      = (float) anim.PlaybackDuration.TotalSeconds,
                    blendInTime_    = (float) anim.BlendIn.TotalSeconds,
                    blendOutTime_   = (float) anim.BlendOut.TotalSeconds,
                });
            }
            // Clips keep the order of model.Playbacks; they are not sorted.
            animCfg.animation_ = new(anims.ToArray(), pinner);

            var fx = new List<GameConfig.AdvancedSpellAnimation.SpellAnimationEffect>();
            foreach (SequenceActorSpawn spawnActor in model.SequenceActors)
            {
                // Each effect entry names its actor through the packed four-byte hash name and
                // runs from its spawn offset for its duration; spawn 0.2 s with duration 1.0 s
                // gives 0.2 to 1.2 s.
                fx.Add(new()
                {
                    actorLink_      = new(LinkIdToName(spawnActor.Actor.HashCodeLocal), pinner),
                    beginTime_      = (float) spawnActor.SpawnOffset.TotalSeconds,
                    endTime_        = (float) spawnActor.SpawnOffset.TotalSeconds + (float) spawnActor.Duration.TotalSeconds,
                });
            }
            animCfg.effects_ = new(fx.ToArray(), pinner);

            var events = new List<GameConfig.AdvancedSpellAnimation.AdvancedAnimationEvent>();
            // Events are sorted by offset, so the native array is in time order whatever order the
            // editor stored them in.
            foreach (SequenceEvent marker in model.SequenceEvents.OrderBy(marker => marker.Offset))
            {
                events.Add(new()
                {
                    id_     = (uint) marker.EventKey.GetHashCode(),
                    time_   = (float) marker.Offset.TotalSeconds,
                    pauseOnTrigger_ = marker.PauseSequence,
                });
            }
            animCfg.events_ = new(events.ToArray(), pinner);


            // The total is the sum of every playback's full duration, for example 1.5 s + 2.0 s =
            // 3.5 s, and does not take slice ends, effects or events into account.
            animCfg.totalTime_      = (float) model.Playbacks.Sum(clip => clip.PlaybackDuration.TotalSeconds);

            return view;
        }
        finally
        {
            // The pinner is not disposed: the engine reads the record after the export returns, so
            // the strings and arrays stay pinned as long as the record; the same holds in each
            // loader below.
        }
    }

    /// <summary>
    /// Turns a packed four-byte name, as produced by LinkIdToName, back into a camera hash and
    /// delegates to OnCameraLoaded.
    /// </summary>
    private static StructView<GameConfig.CameraTableEntry> OnCameraLoadedByName(UTF8String name)
    {
        // A name shorter than four bytes, or an empty one, cannot carry a packed link hash, so it
        // counts as no match.
        if ((name.Bytes?.Length ?? 0) < sizeof(int))   // No matching such name
        {
            return default;
        }
        // The first four bytes are read back as the int that LinkIdToName wrote, in the same
        // machine byte order; a resulting hash of zero is treated as no camera.
        int linkId = SpanMarshal.As<int>(name.AsSpan());
        return linkId == 0 ? default : OnCameraLoaded(linkId);
    }

    /// <summary>
    /// Copies a camera definition field by field into the native camera entry; the link's own hash
    /// is also written back as the entry's link name.
    /// </summary>
    private static StructView<GameConfig.CameraTableEntry> OnCameraLoaded(int linkId)
    {
        var link = GameData.GameDataCategory<GameDataCamera>.GetLinkByHashLocal(linkId);
        if (link?.Data is not {} model) return default;
        var pinner = GCPinner.Create();
        try
        {
            var view = StructView<GameConfig.CameraTableEntry>.Create(pinner);
            ref var file = ref view.Data;

            file.focusZ_                  = model.TargetZOffset;
            file.focusUnitMovingTime_     = (float) model.FollowMoveTime.TotalSeconds;
            file.minFocusMovingSpeed_     = model.FollowMoveRateRange.Min.RatePerSecond;
            file.maxFocusMovingSpeed_     = model.FollowMoveRateRange.Max.RatePerSecond;
            file.focusScrollBorder_       = model.FreeTargetChangeThreshold;
            file.minDistance_             = model.FocalLength.Min;
            file.maxDistance_             = model.FocalLength.Max;
            file.scrollMoveSpeed_         = model.ZoomFocalLengthRate;
            // Pitch, yaw and roll map to x, y and z here and in the three angle blocks that
            // follow.
            file.defaultRotation_         = new()
            {
                x_ = (float) model.Rotation.Pitch, 
                y_ = (float) model.Rotation.Yaw, 
                z_ = (float) model.Rotation.Roll,
            };
            file.maxAngle_                = new()
            {
                x_ = (float) model.ZoomRotationRange.Max.Pitch, 
                y_ = (float) model.ZoomRotationRange.Max.Yaw, 
                z_ = (float) model.ZoomRotationRange.Max.Roll,
            };
            file.minAngle_                = new()
            {
                x_ = (float) model.ZoomRotationRange.Min.Pitch, 
                y_ = (float) model.ZoomRotationRange.Min.Yaw, 
                z_ = (float) model.ZoomRotationRange.Min.Roll,
            };
            file.scrollRotateSpeed_       = new()
            {
                x_ = (float) model.ZoomRotationRate.Pitch,
                y_ = (float) model.ZoomRotationRate.Yaw,
                z_ = (float) model.ZoomRotationRate.Roll,
            };
            file.touchMoveMaxSpeed_       = model.GestureMoveMaxSpeed;
            file.touchMoveMultiplier_     = model.GestureMoveMultiplier;
            file.touchScaleMaxSpeed_      = model.GestureScaleMaxSpeed;
            file.touchScaleMultiplier_    = model.GestureScaleMultiplier;
            file.nearClip_                = model.NearClipPlane;
            file.farClip_                 = model.FarClipPlane;
            file.positionCount_           = model.ZoomStageCount;
            file.filedOfView_             = (float) model.FieldOfView;
            file.fovFor2K_                = (float) model.FieldOfViewFor2K;
            file.cameraMode_              = (uint) model.TargetingMode;
            file.xBias_                   = model.PositionBias.X;
            file.yBias_                   = model.PositionBias.Y;
            file.zBias_                   = model.PositionBias.Z;
            file.showCameraInfo_          = model.DisplayDebugInfo;
            // With scene bounds present the border is used, packed as Left to x, Top to y, Right
            // to z and Bottom to w; the focus position limits are left unset.
            if (model.SceneBounds is { } sceneBorder)
            {
                file.useSceneBorder_      = true;
                file.sceneBorder_         = new()
                {
                    x_ = sceneBorder.Left, 
                    y_ = sceneBorder.Top,
                    z_ = sceneBorder.Right, 
                    w_ = sceneBorder.Bottom,
                };
            }
            else
            {
                // Without bounds the focus limits are set to the float extremes held in
                // freeCamMinPos and freeCamMaxPos, so the focus position has no practical limit.
                file.useSceneBorder_      = false;
                file.minFocusPosition_    = freeCamMinPos;
                file.maxFocusPosition_    = freeCamMaxPos;
            }
            file.initPos_                = new()
            {
                x_ = model.TargetX,
                y_ = model.TargetY,
            };
            file.orthographic_           = model.Orthographic;
            file.springArm_              = model.UseSpringArm;
            file.link_                   = new (LinkIdToName(linkId), pinner);
            return view;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Resolves a scene by hash and loads its default camera; a missing scene returns a default
    /// view silently, while a scene without a usable default camera also logs a warning.
    /// </summary>
    private static StructView<GameConfig.CameraTableEntry> OnCameraLoadedByScene(int sceneHash)
    {
        Scene? scene = Scene.Get(sceneHash);
        if (scene is null)
        {
            return default;
        }
        IGameLink<GameDataCamera>? cameraLink = scene.Cache?.DefaultCamera;
        if (cameraLink?.Data is null)
        {
            Game.Logger.LogWarning("Scene {scene} has no valid default camera set, CameraLink: {cameraLink}, SceneCache: {sceneCache}",
                scene, cameraLink, scene.Cache);
            return default;
        }
        return OnCameraLoaded(cameraLink.HashCodeLocal);
    }

    /// <summary>
    /// A missing scene or scene cache answers false rather than failing.
    /// </summary>
    private static bool OnSceneTerrainTextureEditingEnabled(int sceneHash)
    {
        return Scene.Get(sceneHash)?.Cache?.EnableRuntimeTerrainTextureEditing ?? false;
    }

    /// <summary>
    /// Unlike the other loaders, this one always returns a filled view, even for an unknown scene,
    /// and creates it with no pinner because the record holds no strings or arrays.
    /// </summary>
    private static StructView<GameConfig.SceneRuntimeConfig> OnSceneConfigLoadedByScene(int sceneHash)
    {
        Scene? scene = Scene.Get(sceneHash);
        var result = StructView<GameConfig.SceneRuntimeConfig>.Create(null);
        ref var config = ref result.Data;
        // A null scene or cache compares unequal to Space3D, so an unknown scene reports 2D mode.
        config.is3DMode_ = scene?.Cache?.SpaceModel == SceneSpaceModel.Space3D;
        SceneVisionConfig? visionConfig = scene?.Cache?.Vision;
        // Without a vision config, hasVisionConfig_ stays false and the two mode fields keep their
        // default values.
        if (visionConfig is not null)
        {
            config.hasVisionConfig_        = true;
            config.visionMode_             = (int) visionConfig.Mode;
            config.visionObserverPolicy_   = (int) visionConfig.ObserverPolicy;
        }
        return result;
    }

    /// <summary>
    /// Builds a sound entry from a sound record: its packed name, an asset path without extension,
    /// volume, fade time, category text and optional timed events.
    /// </summary>
    private static StructView<GameConfig.ActorSoundTableEntry> OnSoundLoaded(int linkId)
    {
        var link = GameData.GameDataCategory<GameDataSound>.GetLinkByHashLocal(linkId);
        if (link?.Data is not {} model) return default;
        var pinner = GCPinner.Create();
        try
        {
            var view = StructView<GameConfig.ActorSoundTableEntry>.Create(pinner);
            ref var file = ref view.Data;
            file.name_                   = new(LinkIdToName(linkId), pinner);
            file.asset_                  = new(NormalizeActorSoundAssetPath(model.Asset), pinner);
            file.volume_                 = model.VolumeFactor;
            file.fadeTime_               = (float) model.FadeTime.TotalSeconds;
            // The category enum is sent as its name text, not as its number.
            file.soundType_              = new(new UTF8String(model.Category.ToString()), pinner);
            if (model.Events is not null)
            {
                var evts = new List<GameConfig.ActorEvent>();
                foreach (TimedAssetEvent evt in model.Events)
                {
                    evts.Add(new()
                    {
                        time_       = (float) evt.StartingTime.TotalMilliseconds / 1000f,
                        duration_   = (float) evt.Duration.TotalMilliseconds / 1000f,
                        args_       = new(evt.EventName, pinner),
                    });
                }
                // When Events is null, events_ is left at its default instead of being set to an
                // empty array.
                file.events_ = new(evts.ToArray(), pinner);
            }
            return view;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Strips a trailing .ogg or .wav in any letter case, so "hit.OGG" becomes "hit"; other names
    /// such as "music.mp3" pass through unchanged.
    /// </summary>
    private static UTF8String NormalizeActorSoundAssetPath(UTF8String asset)
    {
        string path = asset.ToString();
        if (path.EndsWith(".ogg", StringComparison.OrdinalIgnoreCase)
            || path.EndsWith(".wav", StringComparison.OrdinalIgnoreCase))
        {
            // The range drops the last four characters, which is exactly the length of either
            // accepted extension including its dot.
            path = path[..^4];
        }
        return new(path);
    }

    /// <summary>
    /// Copies an effect record's asset path and layer scale settings; nothing else in the record is
    /// forwarded.
    /// </summary>
    private static StructView<GameConfig.ActorEffectTableEntry> OnEffectLoaded(int linkId)
    {
        var link = GameData.GameDataCategory<GameDataParticle>.GetLinkByHashLocal(linkId);
        if (link?.Data is not {} model) return default;
        var pinner = GCPinner.Create();
        try
        {
            var view = StructView<GameConfig.ActorEffectTableEntry>.Create(pinner);
            ref var file = ref view.Data;
            file.asset_             = new(model.Asset, pinner);
            file.scale_             = model.AssetLayerScale;
            file.inheritAssetScaleToChildren_ = model.ApplyAssetLayerScaleToChildren;
            return view;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Builds a model entry from a model record: asset, scale, upper-body bone, stand animation,
    /// animation events, alias mappings, lighting, outline, off-screen and status bar options.
    /// </summary>
    private static StructView<GameConfig.ActorModelTableEntry> OnModelLoaded(int linkId)
    {
        var link = GameData.GameDataCategory<GameDataModel>.GetLinkByHashLocal(linkId);
        if (link?.Data is not {} model) return default;
        var pinner = GCPinner.Create();
        try
        {
            var view = StructView<GameConfig.ActorModelTableEntry>.Create(pinner);
            ref var file = ref view.Data;
            file.asset_                 = new(model.Asset, pinner);
            file.scale_                 = model.AssetLayerScale;
            file.inheritAssetScaleToChildren_ = model.ApplyAssetLayerScaleToChildren;
            file.upperBodyBone_         = new(model.UpperBodyRootBone, pinner);
            // Only the stand animation from the birth/stand/death group is forwarded; with no
            // group or no stand animation the field stays unset.
            if (model.BirthStandDeathAnimation?.StandAnimation is {} standAnimation)
                file.birthStandDeathAnim_   = new(standAnimation, pinner);
            if (model.Events is not null)
            {
                var events = new List<GameConfig.ActorEvent>();
                foreach (TimedAssetEventAnimation timedEvent in model.Events)
                {
                    events.Add(new()
                    {
                        time_ = (float) timedEvent.StartingTime.TotalMilliseconds / 1000f,
                        duration_ = (float) timedEvent.Duration.TotalMilliseconds / 1000f,
                        args_ = new(timedEvent.EventName, pinner),
                        name_ =  new(timedEvent.Animation ?? UTF8String.Empty, pinner),
                    });
                }
                file.events_ = new(events.ToArray(), pinner);
            }
            if (model.AnimationMappings is not null)
            {
                var mappings = new List<SequentialPair<UTF8StringView, UTF8StringView>>();
                foreach (AnimationMapping mapping in model.AnimationMappings)
                {
                    // Each mapping pairs an alias, as the key, with the raw animation name, as the
                    // value.
                    mappings.Add(new()
                    {
                        Key = new(mapping.AnimationAlias, pinner),
                        Value = new(mapping.AnimationRaw, pinner),
                    });
                }
                file.animMapping_ = new(mappings.ToArray(), pinner);
            }

            file.dynamicPointLightShaderingEnable_ = model.DynamicPointLightShadingEnabled;
            file.useRoleSH_ = model.RoleSphericalHarmonicsEnabled;
            // Each outline side is enabled only when its thickness is present; a missing thickness
            // leaves that side's enable flag and thickness at their defaults.
            if (model.Outline is { } outline)
            {
                if (outline.InnerOutlineThickness is { } innerThickness)
                {
                    file.innerstrokeEnable_ = true;
                    file.innerstrokeThickness_ = innerThickness;
                }
                if (outline.OuterOutlineThickness is { } outThickness)
                {
                    file.outstrokeEnable_ = true;
                    file.outstrokeThickness_ = outThickness;
                }
            }

            file.needOutScreenTick_ = model.ForceOffScreenUpdate;
            file.occludingCameraEnable_ = model.OcclusionCullingEnabled;

            // A custom status bar position switches on the custom socket and supplies both a
            // screen-space offset and a height offset above the root.
            if (model.CustomStatusBarPosition is not null)
            {
                file.customBloodBarSocket_ = true;
                file.customBloodBarSocketUIOffset_ = new()
                {
                    x_ = model.CustomStatusBarPosition.ScreenOffset.X,
                    y_ = model.CustomStatusBarPosition.ScreenOffset.Y,
                };
                file.customBloodBarSocketPosition_ = model.CustomStatusBarPosition.RootZOffset;
            }

            return view;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Encodes a link hash as a four-byte name holding the int's raw bytes in machine byte order;
    /// OnCameraLoadedByName reads that form back. The bytes are binary, so the result is generally
    /// not readable text.
    /// </summary>
    private static unsafe UTF8String LinkIdToName(int id)
    {
        ReadOnlySpan<byte> buffer = stackalloc byte[sizeof(int)];
        fixed (byte* ptr = &buffer.GetPinnableReference())
        {
            *(int*) ptr = id;
        }
        return buffer;
    }

    #region Actor

    /// <summary>
    /// The Get overloads below each fill one actor-kind record and share the caller's pinner, so
    /// their strings and arrays are kept alive together with the parent actor record.
    /// </summary>
    private static StructView<GameConfig.ModelActorEntry> Get(GameDataActorModel actorData, GCPinner pinner)
    {
        var view = StructView<GameConfig.ModelActorEntry>.Create(pinner);
        ref var file = ref view.Data;

        file.scaleByParent_ = actorData.InheritScale;
        file.killOnFinish_ = actorData.KillOnFinish;
        file.forceOneShot_ = actorData.ForceOneShot;
        // A model link is referenced by its packed hash name; without a model link, model_ is left
        // unset.
        if (actorData.Model?.HashCodeLocal is {} hash)
        {
            file.model_ = new(LinkIdToName(hash), pinner);
        }
        return view;
    }

    private static StructView<GameConfig.EffectActorEntry> Get(GameDataActorParticle actorData, GCPinner pinner)
    {
        var view = StructView<GameConfig.EffectActorEntry>.Create(pinner);
        ref var file = ref view.Data;

        file.scaleByParent_ = actorData.InheritScale;
        file.killOnFinish_ = actorData.KillOnFinish;
        file.forceOneShot_ = actorData.ForceOneShot;
        if(actorData.Particle?.HashCodeLocal is {} hash)
        {
            file.effect_ = new(LinkIdToName(hash), pinner);
        }
        if(actorData.Socket is {} socket)
        {
            file.socketName_ = new(socket, pinner);
        }
        if (actorData.PlaySpeed is {} speed)
        {
            file.playEffectSpeed_ = speed;
        }
        // Fade is inverted into kill-on-deactivate, so an actor marked to fade is not killed when
        // deactivated.
        file.killOnDeactivate_ = !actorData.Fade;
        // Trail sockets, width and mode are written only when a trail setting exists; otherwise
        // only the disable flag is set.
        if (actorData.AnimTrailSetting is {} trail)
        {
            file.animTrailEnable_ = true;
            file.firstSocketName_ = new(trail.SocketA, pinner);
            file.secondSocketName_ = new(trail.SocketB, pinner);
            file.width_ = trail.Width;
            file.widthMode_ = (int) trail.Mode;
        }
        else
        {
            file.animTrailEnable_ = false;
        }
        return view;
    }

    private static StructView<GameConfig.GridActorEntry> Get(GameDataActorGrid actorData, GCPinner pinner)
    {
        var view = StructView<GameConfig.GridActorEntry>.Create(pinner);
        ref var file = ref view.Data;

        file.girdSize_ = actorData.GridSize;
        var list = new List<UTF8StringView>();
        // A null state model still adds an empty name, so each index in stateModels_ stays matched
        // to its position in StateModels.
        foreach (IGameLink<GameDataModel> stateModel in actorData.StateModels)
        {
            UTF8String str = stateModel != null ? LinkIdToName(stateModel.HashCodeLocal) : UTF8String.Empty;
            list.Add(new(str, pinner));
        }
        file.stateModels_ = new(list.ToArray(), pinner);
        return view;
    }

    private static StructView<GameConfig.SoundActorEntry> Get(GameDataActorSound actorSoundData, GCPinner pinner)
    {
        var view = StructView<GameConfig.SoundActorEntry>.Create(pinner);
        ref var file = ref view.Data;

        var list = new List<UTF8StringView>();
        var probs = new List<float>();
        // Names and weights are filled as two parallel arrays with matching indexes; a null link
        // still adds its weight next to an empty name.
        foreach (WeightedLink<IGameLink<GameDataSound>> sound in actorSoundData.Sound)
        {
            UTF8String str = sound.Link != null ? LinkIdToName(sound.Link.HashCodeLocal) : UTF8String.Empty;
            list.Add(new(str, pinner));
            probs.Add((float) sound.Weight);
        }
        file.sounds_ = new(list.ToArray(), pinner);
        file.soundProbs_ = new(probs.ToArray(), pinner);
        // A missing loop count falls back to uint.MaxValue, which in the default unchecked context
        // turns into -1 when cast to int.
        file.loopCount_ = (int) (actorSoundData.LoopCount ?? uint.MaxValue);
        file.isUISound_ = actorSoundData.Is2D;
        // Random playback is reduced to a flag; every other play mode is reported as non-random.
        file.isRandom_ = actorSoundData.PlayMode == SoundPlayMode.Random;
        file.farDistance_ = actorSoundData.CutoffDistance;
        file.rolloffFactor_ = actorSoundData.RolloffFactor;
        file.forceOneShot_ = actorSoundData.ForceOneShot;
        file.killOnFinish_ =  actorSoundData.KillOnFinish;
        file.maxInstanceCount_ = actorSoundData.MaxInstanceCount;
        file.maxAudibleCount_ = actorSoundData.MaxAudibleCount;
        return view;
    }

    private static StructView<GameConfig.TextActorEntry> Get(GameDataActorText actorData, GCPinner pinner)
    {
        var view = StructView<GameConfig.TextActorEntry>.Create(pinner);
        ref var file = ref view.Data;

        file.text_ = new(actorData.Text, pinner);
        file.font_ = new(actorData.Font, pinner);
        file.fontSize_ = actorData.FontSize;
        file.fontColor_ = actorData.Color;
        // A wrap width switches word wrapping on and is cast to an int width; with no width,
        // wrapping is off and width_ keeps its default.
        if (actorData.WrapWidth is {} width)
        {
            file.wordWrap_ = true;
            file.width_ = (int) width;
        }
        else
        {
            file.wordWrap_ = false;
        }
        file.hAlign_ = (int) actorData.HorizontalAlignment;
        file.vAlign_ = (int) actorData.VerticalAlignment;
        return view;
    }

    /// <summary>
    /// Packs a variant's type as an unsigned number alongside its value, which is pinned with the
    /// caller's pinner.
    /// </summary>
    private static GameConfig.VariantData From(Variant variant, GCPinner pinner)
    {
        return new ()
        {
            type_ = (uint) variant.Type,
            value_ = new (variant.Value, pinner),
        };
    }

    private static StructView<GameConfig.MaterialActorEntry> Get(GameDataActorMaterial actorData, GCPinner pinner)
    {
        var view = StructView<GameConfig.MaterialActorEntry>.Create(pinner);
        ref var file = ref view.Data;

        file.matPath_ = new(actorData.Material, pinner);
        file.matPriority_ = (uint) actorData.Priority;
        // Fade-in and fade-out times are sent in seconds, derived from milliseconds; 250 ms
        // becomes 0.25.
        file.matFadeInTime_ = (float) actorData.IntroDuration.TotalMilliseconds / 1000f;
        file.matFadeOutTime_ = (float) actorData.OutroDuration.TotalMilliseconds / 1000f;
        // When there are no property animations, params_ stays at its default instead of becoming
        // an empty array.
        if (actorData.PropertyAnimations is not null)
        {
            var list = new List<GameConfig.MaterialActorEntry.MatParams>();
            foreach (MaterialPropertyAnimation animation in actorData.PropertyAnimations)
            {
                var param = new GameConfig.MaterialActorEntry.MatParams()
                {
                    name_ = new(animation.PropertyName, pinner),
                    startValue_ = From(animation.StartValue, pinner),
                    endValue_ = From(animation.EndValue, pinner),
                };
                list.Add(param);
            }
            file.params_ = new(list.ToArray(), pinner);
        }
        return view;
    }

    private static StructView<GameConfig.AdditionModelActorEntry> Get(GameDataActorAdditionModel actorData, GCPinner pinner)
    {
        var view = StructView<GameConfig.AdditionModelActorEntry>.Create(pinner);
        ref var file = ref view.Data;

        if (actorData.Model is not null)
        {
            file.model_ = new(LinkIdToName(actorData.Model.HashCodeLocal), pinner);
        }
        file.trimInsideTriangles_ = actorData.CullHostMesh;
        return view;
    }

    private static StructView<GameConfig.ActionActorEntry> Get(GameDataActorAction actorData, GCPinner pinner)
    {
        var view = StructView<GameConfig.ActionActorEntry>.Create(pinner);
        ref var file = ref view.Data;

        // A present launch socket is passed on as its byte array; an absent one produces a view
        // over null.
        file.launchSocketName_ = new (actorData.LaunchSocket is { } socket ? (byte[]) socket : null, pinner);
        return view;
    }

    private static StructView<GameConfig.BeamActorEntry> Get(GameDataActorBeam actorData, GCPinner pinner)
    {
        var view = StructView<GameConfig.BeamActorEntry>.Create(pinner);
        ref var file = ref view.Data;

        // The beam effect is referenced by its packed hash name; with no beam link the field stays
        // unset.
        if (actorData.Beam?.HashCodeLocal is {} hash)
        {
            file.effect_ = new(LinkIdToName(hash), pinner);
        }
        file.duration_ = (float) actorData.Duration.TotalMilliseconds / 1000f;
        return view;
    }

    /// <summary>
    /// Builds the common actor entry and then attaches the kind-specific record chosen by the
    /// actor's async type.
    /// </summary>
    private static StructView<GameConfig.ActorTableEntry> OnActorLoaded(int linkId)
    {
        var link = GameData.GameDataCategory<GameDataActor>.GetLinkByHashLocal(linkId);
        if (link?.Data is not {} model) return default;
        var pinner = GCPinner.Create();
        try
        {
            var view = StructView<GameConfig.ActorTableEntry>.Create(pinner);
            ref var file = ref view.Data;
            // The requested hash itself becomes the type id, reinterpreted as unsigned.
            file.unitTypeID_    = (uint) linkId;
            file.actorType_     = (GameConfig.ActorType) model.ViewActorAsyncType;
            file.followRotation_ = model.InheritRotation;
            // Offset, rotation and scale are copied only when present, so absent values keep the
            // native defaults.
            if (model.Offset is { } offset)
                file.position_ = offset;
            if (model.Rotation is { } rotation)
                file.rotation_ = rotation;
            if (model.Scale is { } scale)
                file.scale_ = scale;
            file.traceLatency_ = model.TraceLatency;
            file.removeFlagWithParent_ = (GameConfig.ActorRemoveFlagWithParent) model.ParentRemovalProcedure;
            if (model.MiniMapIcon is not null)
            {
                file.miniMap_ = Get(model.MiniMapIcon, pinner);
            }
            // Each case requires both the declared async type and the matching runtime class; if
            // either differs, execution falls through to default and derivedData_ stays empty.
            switch (model.ViewActorAsyncType)
            {
                case ViewActorAsyncType.Particle when model is GameDataActorParticle particleModel:
                    file.derivedData_ = Get(particleModel, pinner);
                    break;
                case ViewActorAsyncType.Model when model is GameDataActorModel modelModel:
                    file.derivedData_ = Get(modelModel, pinner);
                    break;
                case ViewActorAsyncType.Grid when model is GameDataActorGrid gridModel:
                    file.derivedData_ = Get(gridModel, pinner);
                    break;
                case ViewActorAsyncType.Sound when model is GameDataActorSound soundModel:
                    file.derivedData_ = Get(soundModel, pinner);
                    break;
                case ViewActorAsyncType.Text when model is GameDataActorText textModel:
                    file.derivedData_ = Get(textModel, pinner);
                    break;
                case ViewActorAsyncType.Material when model is GameDataActorMaterial materialModel:
                    file.derivedData_ = Get(materialModel, pinner);
                    break;
                case ViewActorAsyncType.AdditionModel when model is GameDataActorAdditionModel additionModel:
                    file.derivedData_ = Get(additionModel, pinner);
                    break;
                case ViewActorAsyncType.Action when model is GameDataActorAction actionModel:
                    file.derivedData_ = Get(actionModel, pinner);
                    break;
                case ViewActorAsyncType.Beam when model is GameDataActorBeam beamModel:
                    file.derivedData_ = Get(beamModel, pinner);
                    break;
                default:
                    // An OK mismatch is ViewActorAsyncType.None
                    if (model.ViewActorAsyncType != ViewActorAsyncType.None)
                    {
                        Game.Logger.LogException(new InvalidDataException(
                            $"Actor data type mismatch : {model.ViewActorAsyncType} -> {model}"));
                    }
                    break;
            }
            return view;
        }
        finally
        {
        }
    }

    /// <summary>
    /// Maps the view actor type to a fixed UTF-8 class label; any value not listed gets the same
    /// label as Unit.
    /// </summary>
    private static ReadOnlySpan<byte> ViewActorTypeToU8(ViewActorType viewActorType) => viewActorType switch
    {
        ViewActorType.Unit => "生物"u8,
        ViewActorType.Building => "建筑"u8,
        ViewActorType.Projectile => "弹道"u8,
        ViewActorType.Blockage => "阻挡"u8,
        _ => "生物"u8,
    };

    /// <summary>
    /// Packs minimap icon data. Only the base icon is given the caller's pinner; the other icon
    /// views are created with null.
    /// </summary>
    private static GameConfig.ActorMiniMapData Get(MiniMapIcon data, GCPinner pinner)
    {
        return new()
        {
            icon_               = new(data.Icon, pinner),
            iconRotate_         = new(data.IconRotated, null),
            iconEnemy_          = new(data.IconEnemy, null),
            iconEnemyRotate_    = new(data.IconEnemyRotated, null),
            iconSelfRotate_     = new(data.IconSelfRotated, null),
            iconZIndex_         = data.ZIndex,
        };
    }

    /// <summary>
    /// Filters unit properties down to a fixed set of local hashes and emits them as numeric key
    /// and value pairs; any hash not listed is dropped.
    /// </summary>
    private static ArrayView<SequentialPair<long, double>> Get(UnitPropertyInitialData initData, GCPinner pinner)
    {
        List<SequentialPair<long, double>> data = new();
        foreach (var item in initData)
        {
            var hash = (uint) item.Key.HashCodeLocal;
            switch (hash)
            {
                // This hash is emitted twice, under keys 1 and 2 with the same value; a value of
                // 500 gives (1, 500) and (2, 500).
                case 2: // 基础生命
                    data.Add(new(1, item.Value));
                    data.Add(new(2, item.Value));
                    break;
                // Likewise duplicated, under keys 4 and 5.
                case 5: // 基础魔法
                    data.Add(new(4, item.Value));
                    data.Add(new(5, item.Value));
                    break;
                case 7: // 物理攻击
                case 9: // 魔法攻击
                case 18: // 最大血量
                case 19: // 最大魔法
                case 96: // 身体护甲
                case 99: // 魔法抗性
                case 104: // 物理穿透值
                case 105: // 魔法穿透值
                    // The hashes listed above are passed through with their own hash as the key.
                    data.Add(new(hash, item.Value));
                    break;
            }
        }
        return new(data.ToArray(), pinner);
    }

    /// <summary>
    /// Builds the status bar template table for a unit: relationship-specific templates plus an
    /// optional default, together with the default visibility flag.
    /// </summary>
    private static GameConfig.ActorBloodStripData Get(StatusBarSetting statusBarSetting, GCPinner pinner)
    {
        var list = new List<SequentialPair<int, UTF8StringView>>();
        if (statusBarSetting.OverrideByRelationShip is not null)
        {
            foreach (var pair in statusBarSetting.OverrideByRelationShip)
            {
                // Keys are shifted so that Ally becomes 0 and other relationships sit at their
                // enum distance from Ally.
                list.Add(new((int) pair.Key - (int) PlayerUnitRelationShip.Ally, new(NativeLinkName(pair.Value), pinner)));
            }
        }
        if (statusBarSetting.DefaultStatusBar is not null)
        {
            // StatusBarSetting.DefaultStatusKey = -10
            list.Add(new(-10, new(NativeLinkName(statusBarSetting.DefaultStatusBar), pinner)));
        }
        var result = new GameConfig.ActorBloodStripData()
        {
            show_ = statusBarSetting.DefaultOn,
        };
        // With no templates at all, templates_ is left unset and only the visibility flag is sent.
        if (list.Count > 0)
            result.templates_ = new(list.ToArray(), pinner);
        return result;
    }

    /// <summary>
    /// Returns the footprint cells as short coordinate pairs together with the native block offset
    /// split into X and Y.
    /// </summary>
    private static (ArrayView<SequentialPair<short, short>>, float, float) Get(Footprint footprint, GCPinner pinner)
    {
        List<SequentialPair<short, short>> blocks = new();
        foreach (Footprint.Block blk in footprint.Blocks)
        {
            blocks.Add(new(blk.X, blk.Y));
        }
        var view = new ArrayView<SequentialPair<short, short>>(blocks.ToArray(), pinner);
        Vector2 offset = footprint.GetNativeBlockOffset();
        return (view, offset.X, offset.Y);
    }

    /// <summary>
    /// Fallback used when a hash is not a unit: if it names an actor scope, a fixed non-selectable,
    /// shadowless entry with no collision is returned; otherwise a default view is returned.
    /// </summary>
    private static StructView<GameConfig.UnitTableEntry> GetActorScopeUnit(int linkId)
    {
        var link = GameData.GameDataCategory<GameDataActorScope>.GetLinkByHashLocal(linkId);
        if (link?.Data is not { } scope)
            return default;

        var pinner = GCPinner.Create();

        var view = StructView<GameConfig.UnitTableEntry>.Create(pinner);
        ref var file = ref view.Data;

        file.unitTypeID_             = (uint) linkId;
        file.unitClassId_            = new("可破坏物体"u8, null);
        file.collisionRadius_        = 0.0f;
        file.collisionType_          = 0;
        file.attackableRadius_       = 0.0f;
        file.dieMode_                = 0;
        file.deadSinkHeight_         = 0;
        file.selectable_             = false;
        file.shadowType_             = GameConfig.ActorShadowType.NO_SHADOW;

        return view;
    }

    /// <summary>
    /// Builds the unit entry from a unit record, falling back to GetActorScopeUnit for hashes that
    /// are not units. Fields that come from the model are filled only when the unit has a model
    /// with data.
    /// </summary>
    private static StructView<GameConfig.UnitTableEntry> OnUnitLoaded(int linkId)
    {
        var link = GameData.GameDataCategory<GameDataUnit>.GetLinkByHashLocal(linkId);
        if (link?.Data is not { } model)
        {
            return GetActorScopeUnit(linkId);
        }
        var pinner = GCPinner.Create();
        var view = StructView<GameConfig.UnitTableEntry>.Create(pinner);
        ref var file = ref view.Data;

        file.unitTypeID_             = (uint) linkId;
        file.unitClassId_            = new(ViewActorTypeToU8(model.ViewActorType));
        file.attackableRadius_       = model.AttackableRadius;
        file.collisionRadius_        = model.CollisionRadius;
        file.collisionType_          = (uint) model.DynamicCollisionMask;
        if (model.DeathProcedure is {} deathProcedure)
        {
            file.dieMode_        = (int) deathProcedure.Mode;
            file.deadSinkHeight_ = (int) deathProcedure.SinkHeightDelta;
        }
        if (model.MiniMapIcon is { } icon)
        {
            file.miniMap_ = Get(icon, pinner);
        }

        if (model.StatusBarSetting is { } statusBarSetting)
        {
            file.bloodStrip_ = Get(statusBarSetting, pinner);
        }

        if (model.Properties is { } properties)
        {
            file.attributeMap_ = Get(properties, pinner);
        }

        // A unit with a footprint gets its blocks and offset but no movement flags; only units
        // without a footprint report walkable and mover capability.
        if (model.Footprint is { } footprint)
        {
            (file.block_, file.blockX_, file.blockY_) = Get(footprint, pinner);
        }
        else
        {
            file.hasNormalMovement_ = model.UpdateFlags.Walkable;
            file.hasSpecialMovement_ = model.UpdateFlags.AllowMover;
        }
        file.disableTick_ = model.UpdateFlags.DisableClientUpdate;

        if(model.Particle is {} effect)
        {
            file.effect_ = new(effect.Path, pinner);
        }

        // Without model data the view is returned here, leaving the model name, selection, height,
        // radius and shadow fields at their defaults.
        if(model.Model?.Data is not {} modelData) return view;

        file.modelData_              = new(LinkIdToName(modelData.Link.HashCodeLocal), pinner);
        file.moveAnimSpeedRatio_     = modelData.MovementAnimationSpeedRatio;
        file.selectable_             = modelData.RayCastingEnabled;

        if (modelData.SimpleBoundingCylinder is { } sbc)
        {
            // The height at which the unit is hit is half the cylinder height, so a height of 2.0
            // gives 1.0.
            file.attackedHeight_ = sbc.Height / 2.0f;
            file.unitHeight_     = sbc.Height;
            file.unitRadius_     = sbc.Radius;
        }
        if (modelData.ShadowSetting is { } shadowSetting)
        {
            // Both shadow scale fields get the same factor; when there is no shadow setting the
            // type is forced to NO_SHADOW.
            file.shadowType_              = (GameConfig.ActorShadowType) shadowSetting.ShadowType;
            file.unitShadowScaleFactor_   = shadowSetting.ShadowScaleFactor;
            file.fakeShadowScale_         = shadowSetting.ShadowScaleFactor;
        }
        else
        {
            file.shadowType_              = GameConfig.ActorShadowType.NO_SHADOW;
        }
        return view;
    }

    /// <summary>
    /// Serializes every status bar template into JSON and wraps it in a template config.
    /// </summary>
    private static StructView<GameConfig.WidgetTemplateConfig> OnStatusBarTemplatesLoaded()
    {
        return CreateWidgetTemplateConfig(BuildStatusBarTemplatesJson());
    }

    /// <summary>
    /// Serializes every floating text template into JSON and wraps it in a template config.
    /// </summary>
    private static StructView<GameConfig.WidgetTemplateConfig> OnFloatingTextTemplatesLoaded()
    {
        return CreateWidgetTemplateConfig(BuildFloatingTextTemplatesJson());
    }

    /// <summary>
    /// Pins the JSON text so the string view stays valid for as long as the returned record.
    /// </summary>
    private static StructView<GameConfig.WidgetTemplateConfig> CreateWidgetTemplateConfig(string json)
    {
        GCPinner? pinner = GCPinner.Create();
        var view = StructView<GameConfig.WidgetTemplateConfig>.Create(pinner);
        view.Data.json_ = new(json, pinner);
        return view;
    }

    /// <summary>
    /// The output is one object with a Scale pair and a Templates array; bars with no widgets are
    /// skipped entirely.
    /// </summary>
    private static string BuildStatusBarTemplatesJson()
    {
        using var stream = new MemoryStream();
        // The writer sits in an inner using so that disposing it flushes its buffered output into
        // the stream before ToArray reads the stream.
        using (var writer = new Utf8JsonWriter(stream))
        {
            writer.WriteStartObject();
            WriteCanvasScale(writer);
            writer.WritePropertyName("Templates");
            writer.WriteStartArray();
            foreach (GameDataStatusBar bar in GameData.GameDataCategory<GameDataStatusBar>.Catalog)
            {
                if (bar.Widgets.Count == 0) continue;
                // Status bars pass their priority but no random range and no overlay window.
                WriteTemplate(
                    writer,
                    NativeLinkName(bar.Link),
                    bar.Link.HashCodeLocal,
                    bar.Widgets,
                    bar.Anchor,
                    null,
                    bar.Animations,
                    null,
                    bar.Priority);
            }
            writer.WriteEndArray();
            writer.WriteEndObject();
        }
        return Encoding.UTF8.GetString(stream.ToArray());
    }

    private static string BuildFloatingTextTemplatesJson()
    {
        using var stream = new MemoryStream();
        // The same flush order applies here: the writer is disposed before the stream's bytes are
        // read.
        using (var writer = new Utf8JsonWriter(stream))
        {
            writer.WriteStartObject();
            WriteCanvasScale(writer);
            writer.WritePropertyName("Templates");
            writer.WriteStartArray();
            foreach (GameDataFloatingText text in GameData.GameDataCategory<GameDataFloatingText>.Catalog)
            {
                if (text.Widgets.Count == 0) continue;
                // Floating texts pass a random range and an overlay window but a priority of 0, so
                // WriteTemplate leaves Priority out.
                WriteTemplate(
                    writer,
                    NativeLinkName(text.Link),
                    text.Link.HashCodeLocal,
                    text.Widgets,
                    text.Anchor,
                    text.RandomRange,
                    text.Animations,
                    text.OverlayWindow,
                    0);
            }
            writer.WriteEndArray();
            writer.WriteEndObject();
        }
        return Encoding.UTF8.GetString(stream.ToArray());
    }

    /// <summary>
    /// Writes a fixed canvas scale of [1, 1] for every template set.
    /// </summary>
    private static void WriteCanvasScale(Utf8JsonWriter writer)
    {
        writer.WritePropertyName("Scale");
        writer.WriteStartArray();
        writer.WriteNumberValue(1);
        writer.WriteNumberValue(1);
        writer.WriteEndArray();
    }

    /// <summary>
    /// Writes one template object; TemplateName and FullLink hold the same name, and Anchor,
    /// RandomRange, AddTimeLimit, Priority and AnimationSet are written only when they carry a
    /// value.
    /// </summary>
    private static void WriteTemplate(
        Utf8JsonWriter writer,
        string templateName,
        int templateHash,
        IReadOnlyList<IGameLink<GameDataWidget>> widgets,
        Vector2? anchor,
        Vector2? randomRange,
        IReadOnlyList<WidgetAnimationSequence> animations,
        TimeSpan? overlayWindow,
        int priority)
    {
        writer.WriteStartObject();
        writer.WriteString("TemplateName", templateName);
        writer.WriteString("FullLink", templateName);
        writer.WriteNumber("Hash", templateHash);
        WriteVector2(writer, "Anchor", anchor);
        WriteVector2(writer, "RandomRange", randomRange);
        if (overlayWindow is { } window)
        {
            // The overlay window is written in seconds, so 500 ms becomes 0.5.
            writer.WriteNumber("AddTimeLimit", window.TotalSeconds);
        }
        if (priority != 0)
        {
            writer.WriteNumber("Priority", priority);
        }
        writer.WritePropertyName("Layout");
        writer.WriteStartArray();
        // Widget links that are null or have no data are skipped, so the Layout array can be
        // shorter than the widget list.
        foreach (IGameLink<GameDataWidget> widgetLink in widgets)
        {
            if (widgetLink?.Data is { } widget)
            {
                WriteWidget(writer, widget);
            }
        }
        writer.WriteEndArray();
        if (animations.Count > 0)
        {
            WriteAnimationSet(writer, animations);
        }
        writer.WriteEndObject();
    }

    /// <summary>
    /// Writes one widget object with a type tag chosen from its runtime class, the fields common to
    /// all widgets, the fields specific to its class, and then its children.
    /// </summary>
    private static void WriteWidget(Utf8JsonWriter writer, GameDataWidget widget)
    {
        writer.WriteStartObject();
        writer.WriteNumber("Hash", widget.Link.HashCodeLocal);
        switch (widget)
        {
            case GameDataWidgetText text:
                writer.WriteString("Type", "TEXT");
                // Text, image, bar and ruler widgets default to opaque white; panels and unknown
                // kinds default to transparent.
                WriteCommonWidgetFields(writer, text, Color.White);
                writer.WriteString("Text", text.Text);
                // The font comes from the image font prefix if set, otherwise from the font
                // reference, otherwise it is an empty string.
                writer.WriteString("Font", text.ImageFontPrefix ?? text.Font?.ToString() ?? string.Empty);
                if (text.FontSize is { } textFontSize)
                {
                    writer.WriteNumber("FontSize", textFontSize);
                }
                writer.WriteNumber("Align", (int) text.HorizontalAlignment);
                writer.WriteBoolean("DisplayValueAsInteger", text.DisplayValueAsInteger);
                writer.WriteBoolean("ReadValueAsInteger", text.ReadValueAsInteger);
                writer.WriteString("PreText", text.TextPrefix ?? string.Empty);
                writer.WriteString("PostText", text.TextSuffix ?? string.Empty);
                // A stroke of zero is omitted; StrokeColor is written only when it is set, because
                // WriteColor skips null.
                if (text.Stroke != 0)
                {
                    writer.WriteNumber("Stroke", text.Stroke);
                }
                WriteColor(writer, "StrokeColor", text.StrokeColor);
                break;
            case GameDataWidgetImage image:
                writer.WriteString("Type", "IMAGE");
                WriteCommonWidgetFields(writer, image, Color.White);
                writer.WriteString("TexturePath", image.Texture?.ToString() ?? string.Empty);
                WriteBorder(writer, "Border", image.Border);
                break;
            case GameDataWidgetBar bar:
                // A bar becomes a delayed indicator when the flag is set or a delay is present,
                // even if the flag itself is false.
                writer.WriteString("Type", bar.UseDelayIndicator || bar.Delay is not null ? "DELAYINDICATOR" : "INDICATOR");
                WriteCommonWidgetFields(writer, bar, Color.White);
                writer.WriteString("Overlay", bar.Overlay ?? string.Empty);
                WriteSkinArray(writer, bar.Skins);
                WriteBinding(writer, "Max", bar.Max);
                WriteBinding(writer, "SkinIndex", bar.SkinIndex);
                if (bar.Delay is { } delay)
                {
                    writer.WriteNumber("Delay", delay.TotalSeconds);
                }
                break;
            case GameDataWidgetRuler ruler:
                writer.WriteString("Type", "RULER");
                WriteCommonWidgetFields(writer, ruler, Color.White);
                WriteRulerScheme(writer, ruler.Scheme);
                break;
            case GameDataWidgetPanel panel:
                writer.WriteString("Type", "PANEL");
                WriteCommonWidgetFields(writer, panel, Color.Transparent);
                break;
            default:
                writer.WriteString("Type", "PANEL");
                WriteCommonWidgetFields(writer, widget, Color.Transparent);
                break;
        }
        WriteChildren(writer, widget.Children);
        writer.WriteEndObject();
    }

    /// <summary>
    /// The name defaults to empty and the color to the caller's default; bindings and the blink
    /// interval are written only when present.
    /// </summary>
    private static void WriteCommonWidgetFields(Utf8JsonWriter writer, GameDataWidget widget, Color defaultColor)
    {
        writer.WriteString("Name", widget.Name ?? string.Empty);
        WriteRect(writer, widget.Rect);
        WriteColor(writer, "Color", widget.Color ?? defaultColor);
        writer.WriteBoolean("Visible", widget.Visible);
        WriteBinding(writer, "Value", widget.Value);
        WriteBinding(writer, "Blink", widget.Blink);
        if (widget.BlinkInterval is { } blinkInterval)
        {
            writer.WriteNumber("BlinkInterval", blinkInterval.TotalSeconds);
        }
    }

    /// <summary>
    /// The rectangle is written as [X, Y, Width, Height].
    /// </summary>
    private static void WriteRect(Utf8JsonWriter writer, WidgetRect rect)
    {
        writer.WritePropertyName("Rect");
        writer.WriteStartArray();
        writer.WriteNumberValue(rect.X);
        writer.WriteNumberValue(rect.Y);
        writer.WriteNumberValue(rect.Width);
        writer.WriteNumberValue(rect.Height);
        writer.WriteEndArray();
    }

    /// <summary>
    /// With no border, nothing is written, not even the property name.
    /// </summary>
    private static void WriteBorder(Utf8JsonWriter writer, string propertyName, WidgetBorder? border)
    {
        if (border is null) return;
        writer.WritePropertyName(propertyName);
        writer.WriteStartArray();
        writer.WriteNumberValue(border.Left);
        writer.WriteNumberValue(border.Top);
        writer.WriteNumberValue(border.Right);
        writer.WriteNumberValue(border.Bottom);
        writer.WriteEndArray();
    }

    /// <summary>
    /// Writes the channels in R, G, B, A order as numbers from 0 to 255; Color.White gives [255,
    /// 255, 255, 255]. A null color writes nothing.
    /// </summary>
    private static void WriteColor(Utf8JsonWriter writer, string propertyName, Color? color)
    {
        if (color is null) return;
        writer.WritePropertyName(propertyName);
        writer.WriteStartArray();
        writer.WriteNumberValue(color.Value.R);
        writer.WriteNumberValue(color.Value.G);
        writer.WriteNumberValue(color.Value.B);
        writer.WriteNumberValue(color.Value.A);
        writer.WriteEndArray();
    }

    /// <summary>
    /// A null vector writes nothing; otherwise the output is [X, Y].
    /// </summary>
    private static void WriteVector2(Utf8JsonWriter writer, string propertyName, Vector2? value)
    {
        if (value is null) return;
        writer.WritePropertyName(propertyName);
        writer.WriteStartArray();
        writer.WriteNumberValue(value.Value.X);
        writer.WriteNumberValue(value.Value.Y);
        writer.WriteEndArray();
    }

    /// <summary>
    /// The Skin array is always written, even when it is empty; a skin without a texture becomes an
    /// empty string.
    /// </summary>
    private static void WriteSkinArray(Utf8JsonWriter writer, IReadOnlyList<WidgetSkin> skins)
    {
        writer.WritePropertyName("Skin");
        writer.WriteStartArray();
        foreach (WidgetSkin skin in skins)
        {
            writer.WriteStringValue(skin.Texture?.ToString() ?? string.Empty);
        }
        writer.WriteEndArray();
    }

    private static void WriteRulerScheme(Utf8JsonWriter writer, IReadOnlyList<RulerScheme> scheme)
    {
        writer.WritePropertyName("Scheme");
        writer.WriteStartArray();
        foreach (RulerScheme item in scheme)
        {
            writer.WriteStartObject();
            writer.WriteString("Skin", item.Skin?.ToString() ?? string.Empty);
            WriteColor(writer, "Color", item.Color ?? Color.White);
            writer.WriteNumber("Gap", item.Gap);
            writer.WriteNumber("Level", item.Level);
            writer.WriteNumber("Thickness", item.Thickness);
            writer.WriteNumber("ShortHeightScale", item.ShortHeightScale);
            writer.WriteNumber("LongHeightScale", item.LongHeightScale);
            writer.WriteNumber("Interval", item.Interval);
            writer.WriteEndObject();
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// An unresolvable binding writes nothing, so the property is simply absent from the JSON.
    /// </summary>
    private static void WriteBinding(Utf8JsonWriter writer, string propertyName, WidgetPropertyBinding? binding)
    {
        int? propertyId = GetBindingPropertyId(binding);
        if (propertyId is null) return;
        writer.WriteNumber(propertyName, propertyId.Value);
    }

    /// <summary>
    /// Resolves a binding in a fixed order: property link hash first, then the vital's hash, then
    /// the unit field's hash. Only the first one set is used.
    /// </summary>
    private static int? GetBindingPropertyId(WidgetPropertyBinding? binding)
    {
        if (binding is null) return null;

        if (binding.Property is not null)
        {
            return binding.Property.HashCodeLocal;
        }

        if (binding.Vital is not null)
        {
            return binding.Vital.Value.GetHashCode();
        }

        if (binding.UnitField is not null)
        {
            return binding.UnitField.Value.GetHashCode();
        }

        return null;
    }

    /// <summary>
    /// Recurses through WriteWidget, so nested children are written to any depth; an empty list
    /// writes no Children property.
    /// </summary>
    private static void WriteChildren(Utf8JsonWriter writer, IReadOnlyList<IGameLink<GameDataWidget>> children)
    {
        if (children.Count == 0) return;

        writer.WritePropertyName("Children");
        writer.WriteStartArray();
        foreach (IGameLink<GameDataWidget> childLink in children)
        {
            if (childLink?.Data is { } child)
            {
                WriteWidget(writer, child);
            }
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Each sequence becomes an object holding its segments, and each segment holds its duration in
    /// seconds, its curve control points and its start and end states.
    /// </summary>
    private static void WriteAnimationSet(Utf8JsonWriter writer, IReadOnlyList<WidgetAnimationSequence> animations)
    {
        writer.WritePropertyName("AnimationSet");
        writer.WriteStartArray();
        foreach (WidgetAnimationSequence sequence in animations)
        {
            writer.WriteStartObject();
            writer.WritePropertyName("Sequence");
            writer.WriteStartArray();
            foreach (WidgetAnimationSegment segment in sequence.Sequence)
            {
                writer.WriteStartObject();
                writer.WriteNumber("Time", segment.Duration.TotalSeconds);
                writer.WritePropertyName("Curve");
                writer.WriteStartObject();
                writer.WritePropertyName("Ctrls");
                writer.WriteStartArray();
                foreach (Vector2 controlPoint in segment.ControlPoints)
                {
                    writer.WriteStartObject();
                    writer.WriteNumber("X", controlPoint.X);
                    writer.WriteNumber("Y", controlPoint.Y);
                    writer.WriteEndObject();
                }
                writer.WriteEndArray();
                writer.WriteEndObject();
                WriteAnimationState(writer, "Start", segment.Start);
                WriteAnimationState(writer, "End", segment.End);
                writer.WriteEndObject();
            }
            writer.WriteEndArray();
            writer.WriteEndObject();
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Alpha is written only when present and is converted to the 0–255 canvas range; Scale is
    /// written only when present.
    /// </summary>
    private static void WriteAnimationState(Utf8JsonWriter writer, string propertyName, WidgetAnimationState state)
    {
        writer.WritePropertyName(propertyName);
        writer.WriteStartObject();
        writer.WriteNumber("T", state.T);
        if (state.Alpha is { } alpha)
        {
            writer.WriteNumber("Alpha", ToCanvasAlpha(alpha));
        }
        WriteVector2(writer, "Scale", state.Scale);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Values up to 1 are treated as fractions and scaled by 255, while larger values are taken as
    /// already in 0–255. For example 0.5 gives 128, 200 gives 200, 300 is clamped to 255 and -0.2
    /// is clamped to 0.
    /// </summary>
    private static int ToCanvasAlpha(float alpha)
    {
        return alpha <= 1f
            ? Math.Clamp((int) MathF.Round(alpha * 255f), 0, 255)
            : Math.Clamp((int) MathF.Round(alpha), 0, 255);
    }

    /// <summary>
    /// Uses the link's Id when it has one and otherwise falls back to its hash written as decimal
    /// text; a null link gives an empty string.
    /// </summary>
    private static string NativeLinkName(IGameLink? link)
    {
        return link?.Id ?? (link is null ? string.Empty : NativeHashName(link.HashCodeLocal));
    }

    private static string NativeHashName(int hashCodeLocal)
    {
        // Invariant culture keeps negative hashes in the form "-42" whatever the current locale.
        return hashCodeLocal.ToString(CultureInfo.InvariantCulture);
    }

    #endregion

    /// <summary>
    /// These two limits are written into camera entries that have no scene bounds, leaving the
    /// focus position effectively unbounded.
    /// </summary>
    private static ClientCaller.Vector2 freeCamMinPos = new() {x_ = float.MinValue, y_ = float.MinValue};
    private static ClientCaller.Vector2 freeCamMaxPos = new() {x_= float.MaxValue , y_ = float.MaxValue};
}
