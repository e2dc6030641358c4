/*
 * A client-side view of one engine actor, identified by an integer ActorId, that forwards nearly
 * every operation to the BELRAVELImportActor host imports and returns their results. The only
 * state it keeps is the scene hash, cached the first time Position is read. Scene, the Position
 * setter and MoveTo read Position first so that the cache is filled before they use it. Animation
 * calls convert parameter objects into wasm structs and wrap the returned ids. ToWasmPayload
 * flattens a locomotion profile into a single payload and records each clip slot it fills as a bit
 * in clip_mask.
 */
using ClientCaller;
using EngineCommon;
using EngineInterface.BaseType;
using EngineInterface.Enum;
using EngineInterface.GoInterface;
using HostInterfaceDefinition.Service;
using UrhoClientInterfaceDefinition;
using Vector3 = System.Numerics.Vector3;
using Color = ClientCaller.Color;

namespace ClientInterfaceDefinition.Service;

public class ClientActor : ClientCoreActor, IViewActor
{
    /// <summary>
    /// Value stored in each clip's own flags field. It is separate from the clip_mask bits below,
    /// even though it equals the idle bit.
    /// </summary>
    private const int UnitLocomotionClipFlagLoop = 1 << 0;
    /// <summary>
    /// One bit of clip_mask per locomotion clip slot, set by WriteClip when that slot is filled;
    /// for example, a profile with only Idle and Land gives a mask of 1 | 32 = 33.
    /// </summary>
    private const int UnitLocomotionClipIdleBit = 1 << 0;
    private const int UnitLocomotionClipMoveBit = 1 << 1;
    private const int UnitLocomotionClipJumpStartBit = 1 << 2;
    private const int UnitLocomotionClipAirRiseBit = 1 << 3;
    private const int UnitLocomotionClipAirFallBit = 1 << 4;
    private const int UnitLocomotionClipLandBit = 1 << 5;
    private const int UnitLocomotionClipAirJumpStartBit = 1 << 6;
    /// <summary>
    /// The class sets these once, on the first Position read, and never refreshes them afterwards,
    /// so later scene checks compare against the hash seen first.
    /// </summary>
    public bool gotScene;
    public int sceneHash;

    internal ClientActor(int id) : base(id)
    {
    }

    /// <summary>
    /// Reads Position first when the hash is not cached yet, because the lookup below needs
    /// sceneHash to be filled.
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
        return BELRAVELImportActor.actor_get_socket_location(ActorId
            , socket);
    }

    /// <summary>
    /// Queries the host on every read. The first read also caches the scene hash and sets gotScene
    /// even when that hash is 0, so a 0 hash is logged once and then kept.
    /// </summary>
    public IScenePoint Position
    {
        get
        {
            var point3 = BELRAVELImportActor.actor_get_location(ActorId);
            if (!gotScene)
            {
                gotScene = true;
                sceneHash = (int)point3.sceneHash_;
                if (sceneHash == 0)
                {
                    ClientGame.LogTest(4,
                        $"Unit {ActorId} Scene Hash is 0, Position: {point3.x_},{point3.y_}");
                }
            }

            return point3;
        }
        // Refuses to move the actor into a different scene: on a hash mismatch it logs an error
        // and returns without calling the host.
        set
        {
            if (!gotScene)
                _ = Position;
            if (value.Scene.Hash != sceneHash)
            {
                ClientGame.LogTest(ClientCaller.BELRAVELImportLog.LogLevel.Error, $"Scene Hash Mismatch: {value.Scene.Hash} != {sceneHash}");
                return;
            }


            // Only the vector reaches the host; the scene is implied by the actor itself.
            BELRAVELImportActor.actor_set_position(ActorId, value.ToVector3);
        }
    }


    /// <summary>
    /// Facing is the Z component of the rotation vector, in whatever unit actor_get_rotation
    /// returns.
    /// </summary>
    public float Facing => Rotation.Z;

    /// <summary>
    /// Each access creates a new status bar wrapper around the same actor id.
    /// </summary>
    public IViewStatusBar StatusBar => new ClientStatusBar(ActorId);

    public Vector3 Rotation
    {
        get => BELRAVELImportActor.actor_get_rotation(ActorId);
        set => BELRAVELImportActor.actor_set_rotation(ActorId, value, 0);
    }

    /// <summary>
    /// Unlike Position, this read never fills the scene-hash cache.
    /// </summary>
    public IScenePoint WorldPosition => BELRAVELImportActor.actor_get_location(ActorId);

    public Vector3 Scale
    {
        get => BELRAVELImportActor.actor_get_scale(ActorId);
        set => BELRAVELImportActor.actor_set_scale(ActorId, value);
    }

    public bool Detach(bool resetBearings)
    {
        // The host flag is the inverse of resetBearings, so Detach(true) sends false.
        return BELRAVELImportActor.actor_detach(ActorId, !resetBearings);
    }

    public bool AttachTo(IViewAsyncActor parent, UTF8String socket)
    {
        return BELRAVELImportActor.actor_attach_to_socket(ActorId, parent.ActorId, socket);
    }

    /// <summary>
    /// Applies the same scene check as the Position setter, but reports a mismatch by returning
    /// false instead of logging.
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

    public bool SetLocalSightCircle(float radius)
    {
        return BELRAVELImportActor.unit_set_local_sight_circle(ActorId, radius);
    }

    public bool SetLocalSightCone(
        float directionX,
        float directionY,
        float radius,
        float centralAngle,
        float innerRadius,
        int directionSource,
        float fixedDirection)
    {
        return BELRAVELImportActor.unit_set_local_sight_cone(ActorId,
            directionX,
            directionY,
            radius,
            centralAngle,
            innerRadius,
            directionSource,
            fixedDirection);
    }

    public bool SetLocalSightFocus(bool enabled)
    {
        return BELRAVELImportActor.unit_set_local_sight_focus(ActorId, enabled);
    }

    void IViewAsyncActor.Kill()
    {
        BELRAVELImportActor.remove_actor(ActorId, false);
    }

    void IViewAsyncActor.Destroy(bool ForceNoFade)
    {
        BELRAVELImportActor.remove_actor(ActorId, ForceNoFade);
    }

    /// <summary>
    /// A null parent detaches with the host flag set to false, which matches Detach(true); a
    /// non-null parent attaches to an empty socket name.
    /// </summary>
    bool IViewActor.AttachTo(IViewActor parent)
    {
        return parent != null
            ? BELRAVELImportActor.actor_attach_to_socket(ActorId, parent.ActorId, UTF8String.Empty)
            : BELRAVELImportActor.actor_detach(ActorId, false);
    }

    /// <summary>
    /// Uses the same host call as the Position setter but performs no scene-hash check.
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
        // The hash reaches the host as its decimal text, for example 42 becomes "42".
        return BELRAVELImportActor.actor_set_asset(ActorId, linkHash.ToString());
    }

    public bool SetLaunchSite(IViewAsyncActor site, UTF8String socket)
    {
        return BELRAVELImportActor.actor_set_launch_site(ActorId, site.ActorId, socket);
    }

    /// <summary>
    /// The launch ground Z is set to position.Z only when the launch position succeeds and
    /// offsetByGroundZ is true, and that second call's result is returned; in every other case the
    /// first result is returned.
    /// </summary>
    public bool SetLaunchSite(Vector3 position, bool offsetByGroundZ = false)
    {
        var flag = BELRAVELImportActor.actor_set_launch_position(ActorId, position);
        return !flag || !offsetByGroundZ
            ? flag
            : BELRAVELImportActor.actor_set_launch_ground_z(ActorId, position.Z);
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
        // The visibility flag is inverted, so Hide(true) sends actor_show(false).
        return BELRAVELImportActor.actor_show(ActorId, !on);
    }


    /// <summary>
    /// Each channel is divided by 255, so 255 becomes 1.0 and 128 becomes about 0.502. Nothing
    /// clamps the values, so inputs above 255 produce components above 1.
    /// </summary>
    public void SetHighlight(short R, short G, short B, short A)
    {
        BELRAVELImportActor.actor_set_highlight(ActorId, true,
            new Color
            {
                a_ = A / (float)byte.MaxValue,
                r_ = R / (float)byte.MaxValue,
                g_ = G / (float)byte.MaxValue,
                b_ = B / (float)byte.MaxValue
            }, 0);
    }

    public void ClearHighlight()
    {
        // Turns the highlight off and passes a default, all-zero color.
        BELRAVELImportActor.actor_set_highlight(ActorId, false, new Color());
    }

    /// <summary>
    /// isOverride selects which material parameter receives the color: "TintColor" when true,
    /// otherwise "ColorFactor". The channels are scaled from 0–255 the same way as in SetHighlight.
    /// </summary>
    public void SetTintColor(short R, short G, short B, short A, bool isOverride = false)
    {
        if (isOverride)
            BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "TintColor"u8.ToArray(),
                new Color
                {
                    a_ = A / (float)byte.MaxValue,
                    r_ = R / (float)byte.MaxValue,
                    g_ = G / (float)byte.MaxValue,
                    b_ = B / (float)byte.MaxValue
                });
        else
            BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "ColorFactor"u8.ToArray(),
                new Color
                {
                    a_ = A / (float)byte.MaxValue,
                    r_ = R / (float)byte.MaxValue,
                    g_ = G / (float)byte.MaxValue,
                    b_ = B / (float)byte.MaxValue
                });
    }

    /// <summary>
    /// Writes an all-zero color to the one parameter that isOverride selects. ClearTintColor
    /// instead resets every material instance parameter on the actor.
    /// </summary>
    public void ResetTintColorByType(bool isOverride = false)
    {
        if (isOverride)
            BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "TintColor"u8.ToArray(),
                new Color());
        else
            BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "ColorFactor"u8.ToArray(),
                new Color());
    }

    public void ClearTintColor()
    {
        BELRAVELImportActor.actor_reset_material_instance_parameters(ActorId);
    }

    /// <summary>
    /// Queries the host on every access, and the result may be null.
    /// </summary>
    public int[] AnimationIds => BELRAVELImportActor.actor_get_anims(ActorId, false);

    /// <summary>
    /// Lazy iterator, so the host is queried only when enumeration starts. It reuses a
    /// ClientAnimation that GetAnimation already tracks and wraps the id in a new one otherwise.
    /// </summary>
    public IEnumerable<IViewAnimation> GetAnimationInstances()
    {
        var anims = AnimationIds;
        if (anims == null)
            yield break;
        foreach (var animationId in anims)
        {
            var anim = ClientAnimation.GetAnimation(ActorId, animationId);
            yield return anim == null ? new ClientAnimation(ActorId, animationId) : anim;
        }
    }

    public bool ShouldRemoveWithParent
    {
        get => BELRAVELImportActor.actor_is_remove_with_parent(ActorId);
        set => BELRAVELImportActor.actor_set_remove_with_parent(ActorId, value);
    }

    /// <summary>
    /// A null param sends a default-constructed params struct. An id of 0 means the host did not
    /// start the animation, and the method returns null.
    /// </summary>
    public IViewAnimation PlayAnimation(UTF8String animationName,
        AnimationPlayParam param = null)
    {
        int animId;
        if (param == null)
        {
            animId = BELRAVELImportActor.actor_play_anim_params(ActorId, false, animationName, new ModelAnimationPlayParamsWasm());
        }
        else
        {
            var playParams = new ModelAnimationPlayParamsWasm();
            playParams.logic_layer = (int)param.LogicLayer;
            playParams.loop = param.IsLooping;
            playParams.speed = param.Speed;
            playParams.priority = param.Priority;
            // TimeSpans reach the host as float seconds, for example a 250 ms blend-in becomes
            // 0.25.
            playParams.blend_time = (float)param.BlendIn.TotalSeconds;
            playParams.start_offset = (float)param.StartOffset.TotalSeconds;
            playParams.body_part = (int)param.BodyPart;
            animId = BELRAVELImportActor.actor_play_anim_params(ActorId, false, animationName, playParams);
        }
        if (animId != 0)
        {
            return new ClientAnimation(ActorId, animId);
        }

        return null;
    }

    public IViewAnimation PlayAnimationBracket(AnimationBracketPlayParam param)
    {
        // Note that from_stand takes SkipBirthAnimation, and force_on_shot takes ForceOneShot.
        var playParams = new ModelActorBracketAnimPlayParamsWasm()
        {
            logic_layer = (int)param.LogicLayer,
            priority = param.Priority,
            birth_anim = param.BirthAnimation,
            stand_anim = param.StandAnimation,
            death_anim = param.DeathAnimation,
            force_on_shot = param.ForceOneShot,
            kill_on_finish = param.KillOnFinish,
            from_stand = param.SkipBirthAnimation
        };
        var animId = BELRAVELImportActor.actor_play_anim_bracket_params(ActorId, false, playParams);
        if (animId != 0)
        {
            return new ClientAnimation(ActorId, animId);
        }

        return null;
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
        return BELRAVELImportUnitLocomotionAnimation.unit_locomotion_set_profile(ActorId, ToWasmPayload(profile));
    }

    public bool DisableUnitLocomotionAnimation()
    {
        return BELRAVELImportUnitLocomotionAnimation.unit_locomotion_disable(ActorId);
    }

    /// <summary>
    /// Copies the scalar settings directly, turns the bool InterruptLandOnMove into 1 or 0, and
    /// converts TimeSpans to float seconds. It then offers each of the seven clip slots to
    /// WriteClip. A slot with no clip keeps its default fields and leaves its bit clear in
    /// clip_mask.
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

        WriteClip(profile.Idle, UnitLocomotionClipIdleBit,
            payload,
            (p, c) =>
            {
                p.idle_animation = c.Animation;
                p.idle_logic_layer = (int)c.LogicLayer;
                p.idle_priority = c.Priority;
                p.idle_body_part = (int)c.BodyPart;
                p.idle_flags = ClipFlags(c);
                p.idle_blend_time = (float)c.BlendIn.TotalSeconds;
                p.idle_speed = c.Speed;
            });
        WriteClip(profile.Move, UnitLocomotionClipMoveBit,
            payload,
            (p, c) =>
            {
                p.move_animation = c.Animation;
                p.move_logic_layer = (int)c.LogicLayer;
                p.move_priority = c.Priority;
                p.move_body_part = (int)c.BodyPart;
                p.move_flags = ClipFlags(c);
                p.move_blend_time = (float)c.BlendIn.TotalSeconds;
                p.move_speed = c.Speed;
            });
        WriteClip(profile.JumpStart, UnitLocomotionClipJumpStartBit,
            payload,
            (p, c) =>
            {
                p.jump_start_animation = c.Animation;
                p.jump_start_logic_layer = (int)c.LogicLayer;
                p.jump_start_priority = c.Priority;
                p.jump_start_body_part = (int)c.BodyPart;
                p.jump_start_flags = ClipFlags(c);
                p.jump_start_blend_time = (float)c.BlendIn.TotalSeconds;
                p.jump_start_speed = c.Speed;
            });
        // The writes do not follow bit order: air-jump-start uses bit 6 but is written before
        // air-rise. Because bits are only OR'd into the mask, the order does not change the
        // result.
        WriteClip(profile.AirJumpStart, UnitLocomotionClipAirJumpStartBit,
            payload,
            (p, c) =>
            {
                p.air_jump_start_animation = c.Animation;
                p.air_jump_start_logic_layer = (int)c.LogicLayer;
                p.air_jump_start_priority = c.Priority;
                p.air_jump_start_body_part = (int)c.BodyPart;
                p.air_jump_start_flags = ClipFlags(c);
                p.air_jump_start_blend_time = (float)c.BlendIn.TotalSeconds;
                p.air_jump_start_speed = c.Speed;
            });
        WriteClip(profile.AirRise, UnitLocomotionClipAirRiseBit,
            payload,
            (p, c) =>
            {
                p.air_rise_animation = c.Animation;
                p.air_rise_logic_layer = (int)c.LogicLayer;
                p.air_rise_priority = c.Priority;
                p.air_rise_body_part = (int)c.BodyPart;
                p.air_rise_flags = ClipFlags(c);
                p.air_rise_blend_time = (float)c.BlendIn.TotalSeconds;
                p.air_rise_speed = c.Speed;
            });
        WriteClip(profile.AirFall, UnitLocomotionClipAirFallBit,
            payload,
            (p, c) =>
            {
                p.air_fall_animation = c.Animation;
                p.air_fall_logic_layer = (int)c.LogicLayer;
                p.air_fall_priority = c.Priority;
                p.air_fall_body_part = (int)c.BodyPart;
                p.air_fall_flags = ClipFlags(c);
                p.air_fall_blend_time = (float)c.BlendIn.TotalSeconds;
                p.air_fall_speed = c.Speed;
            });
        WriteClip(profile.Land, UnitLocomotionClipLandBit,
            payload,
            (p, c) =>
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
    /// A null clip, or one whose Animation is null or empty, is skipped entirely: no mask bit is
    /// set and no fields are written.
    /// </summary>
    private static void WriteClip(
        UnitLocomotionAnimationClipPayload? clip,
        int clipBit,
        UnitLocomotionProfilePayloadWasm payload,
        Action<UnitLocomotionProfilePayloadWasm, UnitLocomotionAnimationClipPayload> write)
    {
        if (clip == null || clip.Animation.IsNullOrEmpty)
            return;
        payload.clip_mask |= clipBit;
        write(payload, clip);
    }

    /// <summary>
    /// The loop flag is the only flag this method encodes, so it returns either 1 or 0.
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
        // The host stop is called only when the animation belongs to this actor and is not a
        // ClientAnimation marked invalidated. Other IViewAnimation implementations pass the second
        // check. Because of short-circuiting, a failed check returns false without calling the
        // host.
        return viewAnimation.ActorId == ActorId &&
               viewAnimation is not ClientAnimation { IsInvalidated: true }
               && BELRAVELImportActor.actor_stop_bracket(ActorId, false, viewAnimation.AnimationId, destroy);
    }

    public bool ClearAnimationMapping(UTF8String alias)
    {
        return BELRAVELImportActor.actor_clear_anim_mapping(ActorId, alias);
    }

    public bool SetAnimationMapping(UTF8String alias, UTF8String animationRaw)
    {
        return BELRAVELImportActor.actor_set_anim_mapping(ActorId, alias, animationRaw);
    }

    public IViewAnimationSequence? PlayAnimationSequence(int seqConfigHash, bool triggerEvents = false,
        float speed = 1)
    {
        // The hash is reinterpreted as uint, so -1 becomes 4294967295. Only a positive sequence id
        // produces a wrapper; any other value returns null.
        var seqIdLocal = BELRAVELImportActor.actor_play_advanced_anim(ActorId, (uint)seqConfigHash, triggerEvents, speed);
        return seqIdLocal > 0 ? new ClientAnimationSequence(ActorId, seqIdLocal) : null;
    }

    /// <summary>
    /// Enumerates modelBoneWeights once, copying each bone name and weight into a pair. The pairs
    /// are then passed to the host as an array inside ModelBoneChainData.
    /// </summary>
    public bool RegisterBoneChain(int chainId, IEnumerable<IViewAsyncActor.ModelBoneWeight> modelBoneWeights)
    {
        var list = new List<SequentialPair<UTF8StringView, float>>();
        foreach (var v in modelBoneWeights)
            list.Add(new SequentialPair<UTF8StringView, float>(new UTF8StringView(v.BoneName),
                v.Weight));
        
        var data = new ClientCaller.GameConfig.ModelBoneChainData
        {
            boneNameAndWeightPairs_ = new ArrayView<SequentialPair<UTF8StringView, float>>(list.ToArray())
        };
        
        return BELRAVELImportActor.actor_register_bone_chain(ActorId, chainId,
            data
            );
    }

    public bool UnregisterBoneChain(int chainId)
    {
        return BELRAVELImportActor.actor_unregister_bone_chain(ActorId, chainId);
    }

    /// <summary>
    /// With the default duration of 0, the host receives a duration of 0.
    /// </summary>
    public bool SetBoneChainFacing(int chainId, float facing, float duration = 0)
    {
        return BELRAVELImportActor.actor_set_bone_chain_facing(ActorId, chainId, facing, duration);
    }

    public bool ResetBoneChainFacing(int chainId, float duration = 0)
    {
        return BELRAVELImportActor.actor_reset_bone_chain_facing(ActorId, chainId, duration);
    }

    public bool SetUpperBodyRootBone(UTF8String boneName)
    {
        return BELRAVELImportActor.actor_set_upper_body_bone(ActorId, boneName);
    }
}
