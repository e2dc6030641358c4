/*
 * Controls one actor in the host engine through its id; nearly every member is a single call into
 * the host actor imports with ActorId, converting values on the way, such as TimeSpans to seconds,
 * 0 to 255 channels to 0 to 1 floats, and Rectangle or Point to integer vectors. The actor's scene
 * hash is read lazily: the first Position or GetSocketPosition read stores it in sceneHash and
 * sets gotScene, and Scene and the Position setter trigger that read when needed. Animation calls
 * wrap the returned handles in ClientAnimation or ClientAnimationSequence, which register
 * themselves for later host callbacks.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Numerics;
using ClientInterfaceDefinition;
using EngineCommon;
using EngineInterface.BaseType;
using EngineInterface.Enum;
using EngineInterface.GoInterface;
using LogLevel = ClientCaller.BELRAVELImportLog.LogLevel;

namespace ClientInterfaceDefinition.Service;

using System;


/// <summary>
/// Holds no state of its own beyond the id and the cached scene fields at the end of the class.
/// </summary>
public class ClientAsyncActor : IViewAsyncActorController, IViewAsyncActor
{
    public int ActorId { get; }

    internal ClientAsyncActor(int id)
    {
        ActorId = id;
    }

    public IViewScene? Scene
    {
        get
        {
            // Position is read only for its side effect of filling sceneHash on first access.
            if (!gotScene)
            {
                _ = Position;
            }
            // The lookup uses the cached hash even when it is 0, since a zero hash is cached like
            // any other.
            return ClientScene.GetScene(sceneHash);
        }
    }

    public IScenePoint Position
    {
        get
        {
            var point = ClientCaller.BELRAVELImportActor.actor_get_location(ActorId);
            // Only the first read caches the scene; later reads return the location without
            // updating sceneHash.
            if (!gotScene)
            {
                gotScene = true;
                sceneHash = (int)point.sceneHash_;
                // A zero hash is logged but still cached, so gotScene stays true and the read is
                // not retried.
                if (sceneHash == 0)
                {
                    ClientGame.LogTest(LogLevel.Warn, $"Unit {ActorId} Scene Hash is 0, Position: {point.x_},{point.y_}");
                }

            }
            return point;
        }
        set
        {
            if (!gotScene)
            {
                _ = Position;
            }
            // Points from another scene are refused with a warning and the actor does not move;
            // only the point's coordinates are sent, so they are taken as being in the cached
            // scene.
            if (value.Scene.Hash != sceneHash)
            {
                ClientGame.LogTest(LogLevel.Warn, $"Scene Hash Mismatch: {value.Scene.Hash} != {sceneHash}");
                return;
            }
            ClientCaller.Vector3 point = value.ToVector3;
            ClientCaller.BELRAVELImportActor.actor_set_position(ActorId, point);
        }
    }

    public IScenePoint GetSocketPosition(UTF8String socket)
    {
        var point = ClientCaller.BELRAVELImportActor.actor_get_socket_location(ActorId, socket);
        // Same first-read caching as Position, so whichever of the two is read first fixes
        // sceneHash.
        if (!gotScene)
        {
            gotScene = true;
            sceneHash = (int)point.sceneHash_;
            if (sceneHash == 0)
            {
                ClientGame.LogTest(LogLevel.Warn, $"Actor {ActorId} Scene Hash is 0, Position: {point.x_},{point.y_}");
            }

        }
        return point;
    }
    /// <summary>
    /// Facing is the Z component of the rotation vector.
    /// </summary>
    public float Facing => Rotation.Z;

    public Vector3 Rotation
    {
        get => ClientCaller.BELRAVELImportActor.actor_get_rotation(ActorId);
        // The trailing 0 is passed unchanged on every rotation set.
        set => ClientCaller.BELRAVELImportActor.actor_set_rotation(ActorId, value, 0);
    }

    /// <summary>
    /// Unlike Position, this read never touches the scene cache.
    /// </summary>
    public IScenePoint WorldPosition => ClientCaller.BELRAVELImportActor.actor_get_location(ActorId);

    public Vector3 Scale
    {
        get => ClientCaller.BELRAVELImportActor.actor_get_scale(ActorId);
        set => ClientCaller.BELRAVELImportActor.actor_set_scale(ActorId, value);
    }

    public bool Detach(bool resetBearings)
    {
        // The host flag is the inverse of resetBearings.
        return ClientCaller.BELRAVELImportActor.actor_detach(ActorId, !resetBearings);
    }

    public void SetOffset(Vector3 vector3)
    {
        // Uses the same import as the Position setter but takes a raw vector with no scene check.
        ClientCaller.BELRAVELImportActor.actor_set_position(ActorId, vector3);
    }

    /// <summary>
    /// Attach and AttachTo call the same import with child and parent swapped; here this actor is
    /// the parent.
    /// </summary>
    public bool Attach(IViewAsyncActor child, UTF8String socket)
    {
        return ClientCaller.BELRAVELImportActor.actor_attach_to_socket(child.ActorId, ActorId, socket);
    }

    public bool AttachTo(IViewAsyncActor parent, UTF8String socket)
    {
        return ClientCaller.BELRAVELImportActor.actor_attach_to_socket(ActorId, parent.ActorId, socket);
    }

    /// <summary>
    /// Same as Destroy with ForceNoFade false.
    /// </summary>
    public void Kill()
    {
        ClientCaller.BELRAVELImportActor.remove_actor(ActorId, false);
    }

    public void Destroy(bool ForceNoFade = false)
    {
        ClientCaller.BELRAVELImportActor.remove_actor(ActorId, ForceNoFade);
    }

    public bool Play()
    {
        return ClientCaller.BELRAVELImportActor.actor_play(ActorId);
    }

    public bool SetPlaySpeed(float speed)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_play_speed(ActorId, speed, true);
    }
    
    public void SetGroundZ(float z)
    {
        ClientCaller.BELRAVELImportActor.actor_set_ground_z(ActorId, z);
    }

    public float GetGroundZ()
    {
        return ClientCaller.BELRAVELImportActor.actor_get_ground_z(ActorId);
    }

    public bool SetLaunchSite(IViewAsyncActor site, UTF8String socket)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_launch_site(ActorId, site.ActorId, socket);
    }

    public bool SetLaunchSite(Vector3 position, bool offsetByGroundZ = false)
    {
        var result = ClientCaller.BELRAVELImportActor.actor_set_launch_position(ActorId, position);
        // The ground-Z call is made only if setting the launch position succeeded, and its result
        // then replaces the first one; position.Z is passed as the ground Z.
        if (result && offsetByGroundZ)
        {
            return ClientCaller.BELRAVELImportActor.actor_set_launch_ground_z(ActorId, position.Z);
        }
        return result;
    }

    public bool SetImpactSite(IViewAsyncActor site, UTF8String socket)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_impact_site(ActorId, site.ActorId, socket);
    }

    public bool ChangeOwner(int PlayerId)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_owner(ActorId, PlayerId);
    }

    public bool SetAsset(int linkHash)
    {
        // The hash is sent as its decimal text, so 42 becomes "42" and -7 becomes "-7".
        return ClientCaller.BELRAVELImportActor.actor_set_asset(ActorId, (UTF8String)linkHash.ToString());
    }

    public bool SetShowShadow(bool show)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_shadow(ActorId, show);
    }

    public bool Hide(bool on)
    {
        // The host takes a visibility flag, so hiding passes the inverse of on.
        return ClientCaller.BELRAVELImportActor.actor_show(ActorId, !on);
    }
    

    public void SetHighlight(short R, short G, short B, short A)
    {
        // Each channel is divided by 255f: 255 gives 1.0 and 128 about 0.502; values outside 0 to
        // 255 are scaled the same way and not clamped.
        ClientCaller.BELRAVELImportActor.actor_set_highlight(ActorId, true,
            new ClientCaller.Color { a_ = A / 255f, r_ = R / 255f, g_ = G / 255f, b_ = B / 255f }, default);
    }
    public void ClearHighlight()
    {
        // Clearing switches the highlight off and sends an all-zero color.
        ClientCaller.BELRAVELImportActor.actor_set_highlight(ActorId, false,
            new ClientCaller.Color { a_ = 0, r_ = 0, g_ = 0, b_ = 0 }, default);
    }


    public void SetTintColor(short R, short G, short B, short A, bool isOverride = false)
    {
        // isOverride chooses which material parameter receives the color: TintColor when true,
        // ColorFactor otherwise.
        if (isOverride)
        {
            ClientCaller.BELRAVELImportActor.actor_set_material_instance_parameter_color(
                ActorId, "TintColor",
                new ClientCaller.Color { a_ = A / 255f, r_ = R / 255f, g_ = G / 255f, b_ = B / 255f });
        }
        else
        {
            ClientCaller.BELRAVELImportActor.actor_set_material_instance_parameter_color(
                ActorId, "ColorFactor",
                new ClientCaller.Color { a_ = A / 255f, r_ = R / 255f, g_ = G / 255f, b_ = B / 255f });
        }
    }

    public void ResetTintColorByType(bool isOverride = false)
    {
        // Resets only the parameter chosen by isOverride by writing a default Color, whereas
        // ClearTintColor resets all material instance parameters.
        if (isOverride)
            ClientCaller.BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "TintColor", new ClientCaller.Color());
        else
            ClientCaller.BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "ColorFactor", new ClientCaller.Color());
    }

    public void ClearTintColor()
    {
        ClientCaller.BELRAVELImportActor.actor_reset_material_instance_parameters(ActorId);
    }

    public bool ShouldRemoveWithParent
    {
        get => ClientCaller.BELRAVELImportActor.actor_is_remove_with_parent(ActorId);
        set => ClientCaller.BELRAVELImportActor.actor_set_remove_with_parent(ActorId, value);
    }

    public int[] AnimationIds => ClientCaller.BELRAVELImportActor.actor_get_anims(ActorId, true);
    public IEnumerable<IViewAnimation> GetAnimationInstances()
    {
        // A null array ends the sequence with no items; as an iterator, the host is queried only
        // when enumeration starts.
        int[]? ids = AnimationIds;
        if (ids == null) yield break;
        foreach (var id in ids)
            yield return ClientAnimation.GetAnimation(ActorId, id) ?? new ClientAnimation(ActorId, id);
    }
    public IViewAnimation? PlayAnimation(UTF8String animationName, AnimationPlayParam? param = null)
    {
        int id;
        // Without param, a default-initialized params struct is sent.
        if (param == null)
        {
            id = ClientCaller.BELRAVELImportActor.actor_play_anim_params(ActorId, true, animationName, new());
        }
        else
            
        {
            // TimeSpans become float seconds, so a BlendIn of 250 ms is sent as 0.25.
            ClientCaller.ModelAnimationPlayParamsWasm playParams = new ClientCaller.ModelAnimationPlayParamsWasm()
            {
                logic_layer = (int)param.LogicLayer,
                loop = param.IsLooping,
                speed = param.Speed,
                priority = param.Priority,
                blend_time = (float)param.BlendIn.TotalSeconds,
                start_offset = (float)param.StartOffset.TotalSeconds,
                body_part = (int)param.BodyPart,
            };
            id = ClientCaller.BELRAVELImportActor.actor_play_anim_params(ActorId, true, animationName, playParams);
        }
        // An id of 0 means nothing was played and yields null; any other id gets a new registered
        // wrapper, and the constructor throws if one already exists for that id.
        return id == 0 ? null : new ClientAnimation(ActorId, id);
    }

    public IViewAnimation? PlayAnimationBracket(AnimationBracketPlayParam param)
    {
        ClientCaller.ModelActorBracketAnimPlayParamsWasm playParams = new ClientCaller.ModelActorBracketAnimPlayParamsWasm()
        {
            logic_layer = (int)param.LogicLayer,
            priority = param.Priority,
            birth_anim = param.BirthAnimation,
            stand_anim = param.StandAnimation,
            death_anim = param.DeathAnimation,
            force_on_shot = param.ForceOneShot,
            kill_on_finish = param.KillOnFinish,
            from_stand = param.SkipBirthAnimation,
        };
        var id = ClientCaller.BELRAVELImportActor.actor_play_anim_bracket_params(ActorId, true, playParams);
        return id == 0 ? null : new ClientAnimation(ActorId, id);
    }

    public IViewAnimationSequence? PlayAnimationSequence(int seqConfigHash, bool triggerEvents = false, float speed = 1)
    {
        int seqIdLocal = ClientCaller.BELRAVELImportActor.actor_play_advanced_anim(ActorId, (uint)seqConfigHash, triggerEvents, speed);
        // Zero or negative sequence ids mean the sequence did not start and yield null.
        return seqIdLocal <= 0 ? null : new ClientAnimationSequence(ActorId, seqIdLocal);
    }

    public bool StopAnimationOfLayer(AnimationLogicLayer logicLayer)
    {
        return ClientCaller.BELRAVELImportActor.actor_stop_anim_logic_layer(ActorId, true, (int)logicLayer);
    }

    public bool SetPlayDuration(TimeSpan duration)
    {
        // The duration is sent as float seconds, so 1.5 s becomes 1.5.
        return ClientCaller.BELRAVELImportActor.actor_set_play_duration(ActorId, (float)duration.TotalSeconds, true);
    }

    public bool SetPlayOffset(TimeSpan offset, bool triggerEvents = false)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_play_time(ActorId, (float)offset.TotalSeconds, triggerEvents, true);
    }

    public bool SetPlayPercent(float percent)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_play_percentage(ActorId, percent, true);
    }
    
    public bool SetBirthStandDeathAnimation(UTF8String birth, UTF8String stand, UTF8String death)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_bsd_separately(ActorId, true, birth, stand, death);
    }

    public bool SetUnitLocomotionAnimationProfile(UnitLocomotionAnimationProfilePayload profile)
    {
        var payload = ClientActor.ToWasmPayload(profile);
        // The profile is converted by ClientActor.ToWasmPayload and sent through the separate
        // locomotion import, not the actor import.
        return UrhoClientInterfaceDefinition.BELRAVELImportUnitLocomotionAnimation.unit_locomotion_set_profile(ActorId, payload);
    }

    public bool DisableUnitLocomotionAnimation()
    {
        return UrhoClientInterfaceDefinition.BELRAVELImportUnitLocomotionAnimation.unit_locomotion_disable(ActorId);
    }

    public bool StopAnimation()
    {
        return ClientCaller.BELRAVELImportActor.actor_stop_animation(ActorId, true);
    }

    public bool StopAnimationBracket(IViewAnimation viewAnimation, bool destroy = false)
    {
        // Refuses handles of other actors and invalidated wrappers; implementations other than
        // ClientAnimation skip the invalidation check.
        if (viewAnimation.ActorId != ActorId || ((viewAnimation as ClientAnimation)?.IsInvalidated ?? false))
            return false;
        return ClientCaller.BELRAVELImportActor.actor_stop_bracket(ActorId, true, viewAnimation.AnimationId,
            destroy);
    }

    public bool ClearAnimationMapping(UTF8String alias)
    {
        return ClientCaller.BELRAVELImportActor.actor_clear_anim_mapping(ActorId, alias);
    }

    public bool SetAnimationMapping(UTF8String alias, UTF8String animationRaw)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_anim_mapping(ActorId, alias, animationRaw);
    }

    public bool Pause()
    {
        return ClientCaller.BELRAVELImportActor.actor_pause(ActorId, true);
    }

    public bool Resume()
    {
        return ClientCaller.BELRAVELImportActor.actor_resume(ActorId, true);
    }


    public bool Stop(bool fade)
    {
        return ClientCaller.BELRAVELImportActor.actor_stop(ActorId, true, fade);
    }

    public bool Mute(bool on)
    {
        return ClientCaller.BELRAVELImportActor.actor_mute(ActorId, on);
    }

    public bool SetSoundVolume(float volume)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_sound_volume(ActorId, volume);
    }

    public bool SetGridAxis(Vector3 x, Vector3 y)
    {
        return ClientCaller.BELRAVELImportActor.grid_actor_set_axis(ActorId, x, y);
    }

    public bool SetGridBounds(Rectangle rect)
    {
        // Rectangle X and Y are sent as the first vector and Width and Height as the second.
        return ClientCaller.BELRAVELImportActor.grid_actor_set_range(ActorId, new ClientCaller.IntVector2 { x_ = rect.X, y_ = rect.Y },
            new ClientCaller.IntVector2 { x_ = rect.Width, y_ = rect.Height });
    }

    public bool SetGridState(Point block, int state)
    {
        // The block's X and Y are copied into the host's integer vector.
        return ClientCaller.BELRAVELImportActor.grid_actor_set_state(ActorId, new ClientCaller.IntVector2 { x_ = block.X, y_ = block.Y }, state);
    }

    public bool SetGridStickToGround(bool stickToGround)
    {
        return ClientCaller.BELRAVELImportActor.grid_actor_set_stick_to_ground(ActorId, stickToGround);
    }

    public bool SetText(UTF8String text)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_text(ActorId, text);
    }

    public void SetMaterialParameter(int intParam)
    {
        ClientCaller.BELRAVELImportActor.actor_set_material_parameters_int(ActorId, intParam);
    }

    public void SetMaterialParameter(float floatParam)
    {
        ClientCaller.BELRAVELImportActor.actor_set_material_parameters_float(ActorId, floatParam);
    }

    public void SetMaterialParameter(Color colorParam)
    {
        ClientCaller.BELRAVELImportActor.actor_set_material_parameters_color(ActorId, colorParam);
    }

    public UTF8String GetSoundAsset()
    {
        return ClientCaller.BELRAVELImportActor.actor_get_sound_name(ActorId);
    }

    public bool RegisterBoneChain(int chainId, IEnumerable<IViewAsyncActor.ModelBoneWeight> modelBoneWeights)
    {
        // Pairs keep the order of modelBoneWeights; empty input sends an empty array.
        List<SequentialPair<UTF8StringView, float>> boneNameAndWeightPairs = new List<SequentialPair<UTF8StringView, float>>();
        foreach (var modelBoneWeight in modelBoneWeights)
        {
            boneNameAndWeightPairs.Add(new(new UTF8StringView(modelBoneWeight.BoneName), modelBoneWeight.Weight));
        }

        var chainData = new ClientCaller.GameConfig.ModelBoneChainData()
        {
            boneNameAndWeightPairs_ = new ArrayView<SequentialPair<UTF8StringView, float>>(boneNameAndWeightPairs.ToArray(), null)
        };

        return ClientCaller.BELRAVELImportActor.actor_register_bone_chain(ActorId, chainId, chainData);
    }

    public bool UnregisterBoneChain(int chainId)
    {
        return ClientCaller.BELRAVELImportActor.actor_unregister_bone_chain(ActorId, chainId);
    }

    public bool SetBoneChainFacing(int chainId, float facing, float duration = 0)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_bone_chain_facing(ActorId, chainId, facing, duration);
    }

    public bool ResetBoneChainFacing(int chainId, float duration = 0)
    {
        return ClientCaller.BELRAVELImportActor.actor_reset_bone_chain_facing(ActorId, chainId, duration);
    }

    public bool SetUpperBodyRootBone(UTF8String boneName)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_upper_body_bone(ActorId, boneName);
    }

    /// <summary>
    /// Scene cache filled by the first location read; both fields are public and writable, so
    /// outside code can change what Scene and the Position setter see.
    /// </summary>
    public bool gotScene = false;
    public int sceneHash = 0;
}
