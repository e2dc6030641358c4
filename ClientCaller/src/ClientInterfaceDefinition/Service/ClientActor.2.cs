/*
 * Wraps one engine actor, named by the inherited ActorId, and forwards almost every property and
 * method to a BELRAVELImportActor call keyed by that id. The first read of Position caches the
 * actor's scene hash in gotScene and sceneHash. Scene, the Position setter and MoveTo force that
 * read first, so they can compare against the cached hash and refuse points from another scene.
 * Animation methods copy parameter objects into Wasm structs and wrap a non-zero returned handle
 * in a ClientAnimation, which registers itself per actor. Locomotion profiles go through
 * ToWasmPayload, which records in clip_mask which clips were supplied.
 */
using ClientCaller;
using ClientInterfaceDefinition;
using ClientInterfaceDefinition.SDK;
using EngineCommon;
using EngineInterface;
using EngineInterface.BaseInterface;
using EngineInterface.BaseType;
using EngineInterface.Enum;
using EngineInterface.GenericType;
using EngineInterface.GoInterface;
using EngineInterface.ScriptRule;
using EngineInterface.WinRTInterface;
using HostInterfaceDefinition.Service;
using System;
using System.Collections.Generic;
using System.Numerics;
using UrhoClientInterfaceDefinition;
using Vector3 = System.Numerics.Vector3;

namespace ClientInterfaceDefinition.Service;

public class ClientActor : ClientCoreActor, IViewActor
{
    /// <summary>
    /// Written into a clip's *_flags field when that clip loops. It shares the value 1 with the
    /// idle clip-mask bit, but the two go into different fields.
    /// </summary>
    private const int UnitLocomotionClipFlagLoop = 1 << 0;
    /// <summary>
    /// Clip-mask bits that WriteClip ORs into payload.clip_mask, one per clip that has an
    /// animation. For example, a profile with only Idle and Land yields 1 | 32 = 33.
    /// </summary>
    private const int UnitLocomotionClipIdleBit = 1 << 0;
    private const int UnitLocomotionClipMoveBit = 1 << 1;
    private const int UnitLocomotionClipJumpStartBit = 1 << 2;
    private const int UnitLocomotionClipAirRiseBit = 1 << 3;
    private const int UnitLocomotionClipAirFallBit = 1 << 4;
    private const int UnitLocomotionClipLandBit = 1 << 5;
    private const int UnitLocomotionClipAirJumpStartBit = 1 << 6;
    /// <summary>
    /// Set to true on the first Position read and never reset, so sceneHash keeps whatever hash
    /// that first read reported.
    /// </summary>
    public bool gotScene = false;

    public int sceneHash = 0;

    internal ClientActor(int id) : base(id) { }

    /// <summary>
    /// Reads Position only for its side effect of filling sceneHash, then resolves the scene
    /// through ClientScene by that hash.
    /// </summary>
    public IViewScene Scene
    {
        get
        {
            if (!gotScene)
                _ = Position;
            return ClientScene.GetScene(sceneHash);
        }
    }

    public IScenePoint GetSocketPosition(UTF8String socket)
    {
        var pos = BELRAVELImportActor.actor_get_socket_location(ActorId, socket);
        return pos;
    }

    /// <summary>
    /// Every read queries the engine for the current location, but only the first read captures the
    /// scene hash.
    /// </summary>
    public IScenePoint Position
    {
        get
        {
            var pos = BELRAVELImportActor.actor_get_location(ActorId);
            if (!gotScene)
            {
                gotScene = true;
                sceneHash = (int)pos.sceneHash_;
                // A zero hash is logged but still cached with gotScene true, so later Scene
                // lookups and scene comparisons use 0.
                if (sceneHash == 0)
                {
                    ClientGame.LogTest(4, $"Unit {ActorId} Scene Hash is 0, Position: {pos.x_},{pos.y_}");
                }
            }
            return pos;
        }
        // A point from a different scene is logged and dropped without an exception. Only the
        // vector part reaches the engine, because scene identity has already been checked here.
        set
        {
            if (!gotScene)
                _ = Position;
            if (value.Scene.Hash != sceneHash)
            {
                ClientGame.LogTest(4, $"Scene Hash Mismatch: {value.Scene.Hash} != {sceneHash}");
                return;
            }
            BELRAVELImportActor.actor_set_position(ActorId, value.ToVector3);
        }
    }

    /// <summary>
    /// Facing is taken as the Z component of Rotation, so each read makes one engine call.
    /// </summary>
    public float Facing => Rotation.Z;

    /// <summary>
    /// Builds a new ClientStatusBar for the same actor id on every access.
    /// </summary>
    public IViewStatusBar StatusBar => new ClientStatusBar(ActorId);

    public Vector3 Rotation
    {
        get => BELRAVELImportActor.actor_get_rotation(ActorId);
        set => BELRAVELImportActor.actor_set_rotation(ActorId, value, 0);
    }

    /// <summary>
    /// Uses the same engine call as the Position getter, but never touches gotScene or sceneHash.
    /// </summary>
    public IScenePoint WorldPosition => BELRAVELImportActor.actor_get_location(ActorId);

    public Vector3 Scale
    {
        get => BELRAVELImportActor.actor_get_scale(ActorId);
        set => BELRAVELImportActor.actor_set_scale(ActorId, value);
    }

    /// <summary>
    /// The flag is inverted: Detach(true) passes false to actor_detach.
    /// </summary>
    public bool Detach(bool resetBearings) => BELRAVELImportActor.actor_detach(ActorId, !resetBearings);

    public bool AttachTo(IViewAsyncActor parent, UTF8String socket) => BELRAVELImportActor.actor_attach_to_socket(ActorId, parent.ActorId, socket);

    /// <summary>
    /// Same scene check as the Position setter, but it reports a mismatch by returning false
    /// instead of logging it.
    /// </summary>
    public bool MoveTo(IScenePoint point, bool sync = true, bool syncDistance = true)
    {
        if (!gotScene)
            _ = Position;
        if (point.Scene.Hash != sceneHash)
            return false;
        BELRAVELImportActor.actor_set_position(ActorId, point.ToVector3);
        return true;
    }

    public bool SetLocalSightCircle(float radius) => BELRAVELImportActor.unit_set_local_sight_circle(ActorId, radius);

    public bool SetLocalSightCone(float directionX, float directionY, float radius, float centralAngle, float innerRadius, int directionSource, float fixedDirection) =>
        BELRAVELImportActor.unit_set_local_sight_cone(ActorId, directionX, directionY, radius, centralAngle, innerRadius, directionSource, fixedDirection);

    public bool SetLocalSightFocus(bool enabled) => BELRAVELImportActor.unit_set_local_sight_focus(ActorId, enabled);

    void IViewAsyncActor.Kill() => BELRAVELImportActor.remove_actor(ActorId, false);

    void IViewAsyncActor.Destroy(bool ForceNoFade) => BELRAVELImportActor.remove_actor(ActorId, ForceNoFade);

    /// <summary>
    /// A null parent detaches with false, which matches Detach(true). Otherwise the actor attaches
    /// to the parent with an empty socket name.
    /// </summary>
    bool IViewActor.AttachTo(IViewActor parent) =>
        parent == null ? BELRAVELImportActor.actor_detach(ActorId, false) : BELRAVELImportActor.actor_attach_to_socket(ActorId, parent.ActorId, UTF8String.Empty);

    /// <summary>
    /// Sends the vector through the same call as the Position setter, with no scene check.
    /// </summary>
    public void SetOffset(Vector3 vector3)
    {
        BELRAVELImportActor.actor_set_position(ActorId, vector3);
    }

    public void SetGroundZ(float z)
    {
        BELRAVELImportActor.actor_set_ground_z(ActorId, z);
    }

    public float GetGroundZ()
    {
        return BELRAVELImportActor.actor_get_ground_z(ActorId);
    }

    public bool SetAsset(int linkHash)
    {
        // The engine takes the asset as the decimal text of linkHash, for example 42 becomes "42".
        return BELRAVELImportActor.actor_set_asset(ActorId, linkHash.ToString());
    }

    public bool SetLaunchSite(IViewAsyncActor site, UTF8String socket)
    {
        return BELRAVELImportActor.actor_set_launch_site(ActorId, site.ActorId, socket);
    }

    /// <summary>
    /// The launch ground Z is set only when offsetByGroundZ is true and setting the launch position
    /// succeeded. In that case the second call's result is returned; in every other case the first
    /// call's result is returned.
    /// </summary>
    public bool SetLaunchSite(Vector3 position, bool offsetByGroundZ = false)
    {
        var res = BELRAVELImportActor.actor_set_launch_position(ActorId, position);
        return (res && offsetByGroundZ) ? BELRAVELImportActor.actor_set_launch_ground_z(ActorId, position.Z) : res;
    }

    public bool SetImpactSite(IViewAsyncActor site, UTF8String socket)
    {
        return BELRAVELImportActor.actor_set_impact_site(ActorId, site.ActorId, socket);
    }

    public bool SetShowShadow(bool show)
    {
        return BELRAVELImportActor.actor_set_shadow(ActorId, show);
    }

    public bool Hide(bool on)
    {
        // Inverted: Hide(true) asks the engine not to show the actor.
        return ClientCaller.BELRAVELImportActor.actor_show(ActorId, !on);
    }

    /// <summary>
    /// Each channel is divided by 255. For example, (255, 128, 0, 255) becomes (1, about 0.502, 0,
    /// 1), and inputs above 255 give components above 1.
    /// </summary>
    public void SetHighlight(short R, short G, short B, short A)
    {
        ClientCaller.BELRAVELImportActor.actor_set_highlight(ActorId, true, new Color { r_ = (float)R / Byte.MaxValue, g_ = (float)G / Byte.MaxValue, b_ = (float)B / Byte.MaxValue, a_ = (float)A / Byte.MaxValue }, 0);
    }

    public void ClearHighlight()
    {
        ClientCaller.BELRAVELImportActor.actor_set_highlight(ActorId, false, new Color(), 0);
    }

    /// <summary>
    /// isOverride selects the "TintColor" material parameter; otherwise "ColorFactor" is set. The
    /// channels are scaled the same way as in SetHighlight.
    /// </summary>
    public void SetTintColor(short R, short G, short B, short A, bool isOverride = false)
    {
        if (isOverride)
        {
            ClientCaller.BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "TintColor", new Color { r_ = (float)R / Byte.MaxValue, g_ = (float)G / Byte.MaxValue, b_ = (float)B / Byte.MaxValue, a_ = (float)A / Byte.MaxValue });
        }
        else
        {
            ClientCaller.BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "ColorFactor", new Color { r_ = (float)R / Byte.MaxValue, g_ = (float)G / Byte.MaxValue, b_ = (float)B / Byte.MaxValue, a_ = (float)A / Byte.MaxValue });
        }
    }

    /// <summary>
    /// Writes an all-zero Color to the one selected parameter. ClearTintColor, by contrast, resets
    /// every material instance parameter of the actor.
    /// </summary>
    public void ResetTintColorByType(bool isOverride = false)
    {
        if (isOverride)
        {
            ClientCaller.BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "TintColor", new Color());
        }
        else
        {
            ClientCaller.BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "ColorFactor", new Color());
        }
    }

    public void ClearTintColor()
    {
        ClientCaller.BELRAVELImportActor.actor_reset_material_instance_parameters(ActorId);
    }

    /// <summary>
    /// Queried from the engine on each read and may be null, which GetAnimationInstances treats as
    /// no animations.
    /// </summary>
    public int[] AnimationIds => BELRAVELImportActor.actor_get_anims(ActorId, false);

    /// <summary>
    /// Lazy iterator, so the engine is queried only when enumeration starts. A wrapper already
    /// registered for a handle is reused, and a new one is made only when none exists. Reuse
    /// matters because the ClientAnimation constructor throws on a duplicate actor and handle pair.
    /// </summary>
    public IEnumerable<IViewAnimation> GetAnimationInstances()
    {
        var anims = AnimationIds;
        if (anims == null) yield break;
        foreach (var animId in anims)
        {
            var anim = ClientAnimation.GetAnimation(ActorId, animId);
            yield return anim != null ? anim : new ClientAnimation(ActorId, animId);
        }
    }

    public bool ShouldRemoveWithParent
    {
        get => BELRAVELImportActor.actor_is_remove_with_parent(ActorId);
        set => BELRAVELImportActor.actor_set_remove_with_parent(ActorId, value);
    }

    public IViewAnimation? PlayAnimation(UTF8String animationName, AnimationPlayParam? param = null)
    {
        int animId;
        // With no param, a default-initialised params struct is passed.
        if (param == null)
        {
            animId = BELRAVELImportActor.actor_play_anim_params(ActorId, false, animationName, new ModelAnimationPlayParamsWasm());
        }
        else
        {
            var pParam = new ModelAnimationPlayParamsWasm();
            pParam.logic_layer = (int)param.LogicLayer;
            pParam.loop = param.IsLooping;
            pParam.speed = param.Speed;
            pParam.priority = param.Priority;
            // TimeSpan values cross to the engine as float seconds, for example 250 ms becomes
            // 0.25.
            pParam.blend_time = (float)param.BlendIn.TotalSeconds;
            pParam.start_offset = (float)param.StartOffset.TotalSeconds;
            pParam.body_part = (int)param.BodyPart;
            animId = BELRAVELImportActor.actor_play_anim_params(ActorId, false, animationName, pParam);
        }
        // A zero handle means the engine did not start the animation, and null is returned.
        return animId != 0 ? new ClientAnimation(ActorId, animId) : null;
    }

    /// <summary>
    /// Copies each bracket option into the Wasm struct: ForceOneShot goes to force_on_shot and
    /// SkipBirthAnimation goes to from_stand. A non-zero handle is wrapped the same way as in
    /// PlayAnimation.
    /// </summary>
    public IViewAnimation? PlayAnimationBracket(AnimationBracketPlayParam param)
    {
        int animId;
        var pParam = new ModelActorBracketAnimPlayParamsWasm();
        pParam.logic_layer = (int)param.LogicLayer;
        pParam.priority = param.Priority;
        pParam.birth_anim = param.BirthAnimation;
        pParam.stand_anim = param.StandAnimation;
        pParam.death_anim = param.DeathAnimation;
        pParam.force_on_shot = param.ForceOneShot;
        pParam.kill_on_finish = param.KillOnFinish;
        pParam.from_stand = param.SkipBirthAnimation;
        animId = BELRAVELImportActor.actor_play_anim_bracket_params(ActorId, false, pParam);

        return animId != 0 ? new ClientAnimation(ActorId, animId) : null;
    }

    public bool StopAnimationOfLayer(AnimationLogicLayer logicLayer)
    {
        return BELRAVELImportActor.actor_stop_anim_logic_layer(ActorId, false, (int)logicLayer);
    }

    public bool SetBirthStandDeathAnimation(UTF8String birth, UTF8String stand, UTF8String death)
    {
        return BELRAVELImportActor.actor_set_bsd_separately(ActorId, false, birth, stand, death);
    }

    public bool SetUnitLocomotionAnimationProfile(UnitLocomotionAnimationProfilePayload profile)
    {
        // The profile is flattened by ToWasmPayload before crossing to the engine.
        return BELRAVELImportUnitLocomotionAnimation.unit_locomotion_set_profile(ActorId, ToWasmPayload(profile));
    }

    public bool DisableUnitLocomotionAnimation()
    {
        return BELRAVELImportUnitLocomotionAnimation.unit_locomotion_disable(ActorId);
    }

    /// <summary>
    /// Copies the scalar settings, turning TimeSpans into float seconds, the bool into 1 or 0 and
    /// enums into ints. It then offers each of the seven clips to WriteClip, which fills that
    /// clip's fields and mask bit only when the clip is usable.
    /// </summary>
    internal static UnitLocomotionProfilePayloadWasm ToWasmPayload(UnitLocomotionAnimationProfilePayload profile)
    {
        var payload = new UnitLocomotionProfilePayloadWasm
        {
            layout_version = profile.LayoutVersion,
            enter_move_speed = profile.EnterMoveSpeed,
            exit_move_speed = profile.ExitMoveSpeed,
            fall_speed_threshold = profile.FallSpeedThreshold,
            min_air_time_for_land = (float)profile.MinAirTimeForLand.TotalSeconds,
            land_speed_threshold = profile.LandSpeedThreshold,
            land_move_interrupt_enabled = profile.InterruptLandOnMove ? 1 : 0,
            min_land_time_for_move_interrupt = (float)profile.MinLandTimeForMoveInterrupt.TotalSeconds,
            land_move_interrupt_speed = profile.LandMoveInterruptSpeed,
            move_speed_scale_mode = (int)profile.MoveSpeedScaleMode,
            movement_animation_speed_ratio = profile.MovementAnimationSpeedRatio,
        };

        WriteClip(profile.Idle, UnitLocomotionClipIdleBit, payload, (p, c) =>
        {
            p.idle_animation = c.Animation;
            p.idle_logic_layer = (int)c.LogicLayer;
            p.idle_priority = c.Priority;
            p.idle_body_part = (int)c.BodyPart;
            p.idle_flags = ClipFlags(c);
            p.idle_blend_time = (float)c.BlendIn.TotalSeconds;
            p.idle_speed = c.Speed;
        });
        WriteClip(profile.Move, UnitLocomotionClipMoveBit, payload, (p, c) =>
        {
            p.move_animation = c.Animation;
            p.move_logic_layer = (int)c.LogicLayer;
            p.move_priority = c.Priority;
            p.move_body_part = (int)c.BodyPart;
            p.move_flags = ClipFlags(c);
            p.move_blend_time = (float)c.BlendIn.TotalSeconds;
            p.move_speed = c.Speed;
        });
        WriteClip(profile.JumpStart, UnitLocomotionClipJumpStartBit, payload, (p, c) =>
        {
            p.jump_start_animation = c.Animation;
            p.jump_start_logic_layer = (int)c.LogicLayer;
            p.jump_start_priority = c.Priority;
            p.jump_start_body_part = (int)c.BodyPart;
            p.jump_start_flags = ClipFlags(c);
            p.jump_start_blend_time = (float)c.BlendIn.TotalSeconds;
            p.jump_start_speed = c.Speed;
        });
        WriteClip(profile.AirJumpStart, UnitLocomotionClipAirJumpStartBit, payload, (p, c) =>
        {
            p.air_jump_start_animation = c.Animation;
            p.air_jump_start_logic_layer = (int)c.LogicLayer;
            p.air_jump_start_priority = c.Priority;
            p.air_jump_start_body_part = (int)c.BodyPart;
            p.air_jump_start_flags = ClipFlags(c);
            p.air_jump_start_blend_time = (float)c.BlendIn.TotalSeconds;
            p.air_jump_start_speed = c.Speed;
        });
        WriteClip(profile.AirRise, UnitLocomotionClipAirRiseBit, payload, (p, c) =>
        {
            p.air_rise_animation = c.Animation;
            p.air_rise_logic_layer = (int)c.LogicLayer;
            p.air_rise_priority = c.Priority;
            p.air_rise_body_part = (int)c.BodyPart;
            p.air_rise_flags = ClipFlags(c);
            p.air_rise_blend_time = (float)c.BlendIn.TotalSeconds;
            p.air_rise_speed = c.Speed;
        });
        WriteClip(profile.AirFall, UnitLocomotionClipAirFallBit, payload, (p, c) =>
        {
            p.air_fall_animation = c.Animation;
            p.air_fall_logic_layer = (int)c.LogicLayer;
            p.air_fall_priority = c.Priority;
            p.air_fall_body_part = (int)c.BodyPart;
            p.air_fall_flags = ClipFlags(c);
            p.air_fall_blend_time = (float)c.BlendIn.TotalSeconds;
            p.air_fall_speed = c.Speed;
        });
        WriteClip(profile.Land, UnitLocomotionClipLandBit, payload, (p, c) =>
        {
            p.land_animation = c.Animation;
            p.land_logic_layer = (int)c.LogicLayer;
            p.land_priority = c.Priority;
            p.land_body_part = (int)c.BodyPart;
            p.land_flags = ClipFlags(c);
            p.land_blend_time = (float)c.BlendIn.TotalSeconds;
            p.land_speed = c.Speed;
        });

        return payload;
    }

    /// <summary>
    /// A null clip, or one whose Animation is null or empty, leaves its mask bit clear and its
    /// fields untouched. Otherwise the bit is set and the per-clip writer copies the clip's values
    /// into the payload.
    /// </summary>
    private static void WriteClip(
        UnitLocomotionAnimationClipPayload? clip,
        int clipBit,
        UnitLocomotionProfilePayloadWasm payload,
        Action<UnitLocomotionProfilePayloadWasm, UnitLocomotionAnimationClipPayload> write)
    {
        if (clip == null || clip.Animation.IsNullOrEmpty)
        {
            return;
        }

        payload.clip_mask |= clipBit;
        write(payload, clip);
    }

    /// <summary>
    /// Returns 1 for a looping clip and 0 otherwise; no other flag bits are produced.
    /// </summary>
    private static int ClipFlags(UnitLocomotionAnimationClipPayload clip)
    {
        return clip.IsLooping ? UnitLocomotionClipFlagLoop : 0;
    }

    public bool StopAnimation()
    {
        return BELRAVELImportActor.actor_stop_animation(ActorId, false);
    }

    public bool StopAnimationBracket(IViewAnimation viewAnimation, bool destroy = false)
    {
        // Refuses an animation belonging to another actor, or a ClientAnimation already
        // invalidated. Other IViewAnimation implementations skip the invalidation check.
        if (viewAnimation.ActorId != this.ActorId || (viewAnimation as ClientAnimation)?.IsInvalidated == true) return false;
        return BELRAVELImportActor.actor_stop_bracket(ActorId, false, viewAnimation.AnimationId, destroy);
    }

    public bool ClearAnimationMapping(UTF8String alias)
    {
        return BELRAVELImportActor.actor_clear_anim_mapping(ActorId, alias);
    }

    public bool SetAnimationMapping(UTF8String alias, UTF8String animationRaw)
    {
        return BELRAVELImportActor.actor_set_anim_mapping(ActorId, alias, animationRaw);
    }
    public IViewAnimationSequence? PlayAnimationSequence(int seqConfigHash, bool triggerEvents = false, float speed = 1)
    {
        // The hash is reinterpreted as uint, so -1 becomes 4294967295.
        var animId = BELRAVELImportActor.actor_play_advanced_anim(ActorId, (uint)seqConfigHash, triggerEvents, speed);
        // Any handle of 0 or below is treated as failure and yields null.
        return animId <= 0 ? null : new ClientAnimationSequence(ActorId, animId);
    }

    /// <summary>
    /// Collects bone names and weights in enumeration order into an array, wrapped as the chain's
    /// name-and-weight pairs. An empty sequence still registers a chain with no pairs.
    /// </summary>
    public bool RegisterBoneChain(int chainId, IEnumerable<IViewAsyncActor.ModelBoneWeight> modelBoneWeights)
    {
        var morphData = new List<EngineCommon.SequentialPair<UTF8StringView, float>>();
        foreach (var boneWeight in modelBoneWeights)
        {
            morphData.Add(new EngineCommon.SequentialPair<UTF8StringView, float>(new UTF8StringView(boneWeight.BoneName, null), boneWeight.Weight));
        }
        var boneChainData = new GameConfig.ModelBoneChainData
        {
            boneNameAndWeightPairs_ = new ArrayView<EngineCommon.SequentialPair<UTF8StringView, float>>(morphData.ToArray(), null)
        };
        return BELRAVELImportActor.actor_register_bone_chain(ActorId, chainId, boneChainData);
    }

    public bool UnregisterBoneChain(int chainId)
    {
        return BELRAVELImportActor.actor_unregister_bone_chain(ActorId, chainId);
    }

    public bool SetBoneChainFacing(int chainId, float facing, float duration = 0f)
    {
        return BELRAVELImportActor.actor_set_bone_chain_facing(ActorId, chainId, facing, duration);
    }

    public bool ResetBoneChainFacing(int chainId, float duration = 0f)
    {
        return BELRAVELImportActor.actor_reset_bone_chain_facing(ActorId, chainId, duration);
    }

    public bool SetUpperBodyRootBone(UTF8String boneName)
    {
        return BELRAVELImportActor.actor_set_upper_body_bone(ActorId, boneName);
    }
}
