/*
 * Drives one native actor through the native actor import, forwarding its ActorId on every
 * transform, attachment, animation, sound, material and grid call. The only cached value is the
 * scene hash. It is captured on the first Position or GetSocketPosition read, and Scene and the
 * Position setter both use it. Animation calls wrap the native ids they get back in new
 * ClientAnimation or ClientAnimationSequence objects, or return null when native code reports no
 * id.
 */
using System.Drawing;
using System.Numerics;
using EngineCommon;
using EngineInterface.BaseType;
using EngineInterface.Enum;
using EngineInterface.GoInterface;

namespace ClientInterfaceDefinition.Service;

public class ClientAsyncActor : IViewAsyncActorController
{
    public int ActorId{ get; }

    public IViewScene Scene
    {
        get
        {
            // Reading Position fills sceneHash on first use, so the scene is looked up with the
            // stored hash rather than the initial 0.
            if (!gotScene)
                _ = Position;

            return ClientScene.GetScene(sceneHash);
        }
    }
    public IScenePoint Position
    {
        get
        {
            var point = ClientCaller.BELRAVELImportActor.actor_get_location(ActorId);
            // Only the first read stores the scene hash. Later reads return fresh coordinates but
            // never update the stored hash.
            if (!gotScene)
            {
                gotScene = true;
                sceneHash = (int)point.sceneHash_;
                // A zero hash is still stored and marked as read, so the error is logged once and
                // Scene then looks up hash 0.
                if (sceneHash == 0)
                    ClientGame.LogTest(LogType.Error, $"Unit {ActorId} Scene Hash is 0, Position: {point.x_},{point.y_}");
            }
            return point;
        }
        set
        {
            if (!gotScene)
                _ = Position; 
            // A point from another scene is refused with a logged error and the actor does not
            // move, because only the point's coordinates are sent to native code.
            if (value.Scene.Hash != this.sceneHash)
            {
                ClientGame.LogTest(LogType.Error, $"Scene Hash Mismatch: {value.Scene.Hash} != {this.sceneHash}");
                return; 
            }
            ClientCaller.BELRAVELImportActor.actor_set_position(ActorId, value.ToVector3);
        }
    }
    public IScenePoint GetSocketPosition(UTF8String socket)
    {
        var point = ClientCaller.BELRAVELImportActor.actor_get_socket_location(ActorId, socket);
        // Uses the same first-read capture as the Position getter, so whichever of the two runs
        // first sets the scene hash.
        if (!gotScene)
        {
            gotScene = true;
            sceneHash = (int)point.sceneHash_;
            if (sceneHash == 0)
                ClientGame.LogTest(LogType.Error, $"Actor {ActorId} Scene Hash is 0, Position: {point.x_},{point.y_}");
        }
        return point;
    }

    /// <summary>
    /// Facing is the Z component of the rotation vector returned by native code.
    /// </summary>
    public float Facing => Rotation.Z;
    public Vector3 Rotation
    {
        get => ClientCaller.BELRAVELImportActor.actor_get_rotation(ActorId);
        set => ClientCaller.BELRAVELImportActor.actor_set_rotation(ActorId, value, 0);
    }
    /// <summary>
    /// Unlike Position, this read leaves the stored scene hash untouched.
    /// </summary>
    public IScenePoint WorldPosition => ClientCaller.BELRAVELImportActor.actor_get_location(ActorId);
    public Vector3 Scale
    {
        get => ClientCaller.BELRAVELImportActor.actor_get_scale(ActorId);
        set => ClientCaller.BELRAVELImportActor.actor_set_scale(ActorId, value);
    }

    // ReSharper disable once InconsistentNaming
    public int sceneHash = 0;
    /// <summary>
    /// Once true, this stays true and sceneHash is never refreshed. Both fields are public, so
    /// outside code can change what Scene returns.
    /// </summary>
    public bool gotScene = false;

    internal ClientAsyncActor(int id)
    {
        ActorId = id;
    }

    /// <summary>
    /// Kill and Destroy use the same native removal call. Kill always passes false for the flag
    /// that Destroy takes from ForceNoFade.
    /// </summary>
    public void Kill()
    {
        ClientCaller.BELRAVELImportActor.remove_actor(ActorId, false);
    }

    public void Destroy(bool ForceNoFade = false)
    {
        ClientCaller.BELRAVELImportActor.remove_actor(ActorId, ForceNoFade);
    }

    public bool Detach(bool resetBearings)
    {
        // The flag is inverted before the call, so resetBearings true sends false.
        return ClientCaller.BELRAVELImportActor.actor_detach(ActorId, !resetBearings);
    }

    public void SetOffset(Vector3 vector3)
    {
        ClientCaller.BELRAVELImportActor.actor_set_position(ActorId,vector3);
    }

    public bool Attach(IViewAsyncActor child, UTF8String socket)
    {
        // Attach and AttachTo differ only in argument order. Here the given child is attached to
        // this actor's socket, while AttachTo attaches this actor to the given parent.
        return ClientCaller.BELRAVELImportActor.actor_attach_to_socket(child.ActorId, ActorId, socket);
    }
    
    public bool AttachTo(IViewAsyncActor parent, UTF8String socket)
    {
        return ClientCaller.BELRAVELImportActor.actor_attach_to_socket(ActorId, parent.ActorId, socket);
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
        // This parses as (result && offsetByGroundZ) ? ... : result. The ground Z is set from
        // position.Z only when the launch position was accepted and the flag is on, and in that
        // case the second call's result is returned.
        return result && offsetByGroundZ ? ClientCaller.BELRAVELImportActor.actor_set_launch_ground_z(ActorId, position.Z) : result;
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
        // The hash is passed as its decimal text, so 42 becomes "42".
        return ClientCaller.BELRAVELImportActor.actor_set_asset(ActorId, linkHash.ToString());
    }

    public bool SetShowShadow(bool show)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_shadow(ActorId, show);
    }

    public bool Hide(bool on)
    {
        // Native code takes a show flag, so the value is inverted: Hide(true) sends false.
        return ClientCaller.BELRAVELImportActor.actor_show(ActorId, !on);
    }

    public void SetHighlight(short R, short G, short B, short A)
    {
        // Each 0-255 channel is scaled to 0-1 by dividing by 255f, so 255 gives 1.0 and 128 about
        // 0.502. Values outside 0-255 are not clamped.
        ClientCaller.BELRAVELImportActor.actor_set_highlight(ActorId, true, new ClientCaller.Color
        {
            a_ = A / 255f,
            r_ = R / 255f,
            g_ = G / 255f,
            b_ = B / 255f
        }, 0);
    }

    public void ClearHighlight()
    {
        ClientCaller.BELRAVELImportActor.actor_set_highlight(ActorId, false, default, 0);
    }

    public void SetTintColor(short R, short G, short B, short A, bool isOverride = false)
    {
        // isOverride picks the material parameter: "TintColor" when true, "ColorFactor" otherwise.
        // Channels are scaled the same way as in SetHighlight.
        if (isOverride)
        {
            ClientCaller.BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "TintColor", new ClientCaller.Color
            {
                a_ = A / 255f,
                r_ = R / 255f,
                g_ = G / 255f,
                b_ = B / 255f
            });
        }
        else
        {
            ClientCaller.BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "ColorFactor", new ClientCaller.Color
            {
                a_ = A / 255f,
                r_ = R / 255f,
                g_ = G / 255f,
                b_ = B / 255f
            });
        }
    }
    
    public void ResetTintColorByType(bool isOverride = false)
    {
        if (isOverride)
        {
            // Writes a default Color to the chosen parameter and leaves the other one unchanged.
            // ClearTintColor, by contrast, resets all material instance parameters at once.
            ClientCaller.BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "TintColor", default);
        }
        else
        {
            ClientCaller.BELRAVELImportActor.actor_set_material_instance_parameter_color(ActorId, "ColorFactor", default);
        }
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
        var anims = AnimationIds;
        // A null id array yields an empty sequence. As an iterator, this reads AnimationIds only
        // when enumeration starts, and every pass creates new wrappers.
        if (anims == null)
            yield break;
        foreach (var animId in anims)
        {
            yield return new ClientAnimation(ActorId, animId, false);
        }
    }
    
    public IViewAnimation PlayAnimation(UTF8String animationName, AnimationPlayParam? param = null)
    {
        int animId;
        // With no parameters a default struct is sent. Otherwise the TimeSpan fields are converted
        // to float seconds, so a 250 ms blend-in becomes 0.25.
        if (param == null)
        {
            animId = ClientCaller.BELRAVELImportActor.actor_play_anim_params(ActorId, true, animationName, default);
        }
        else
        {
            var animParam = new ClientCaller.ModelAnimationPlayParamsWasm
            {
                logic_layer = (int)param.LogicLayer,
                loop = param.IsLooping,
                speed = param.Speed,
                priority = param.Priority,
                blend_time = (float)param.BlendIn.TotalSeconds,
                start_offset = (float)param.StartOffset.TotalSeconds,
                body_part = (int)param.BodyPart
            };
            animId = ClientCaller.BELRAVELImportActor.actor_play_anim_params(ActorId, true, animationName, animParam);
        }
        // An id of 0 means no animation started, and it is reported as null.
        return animId != 0 ? new ClientAnimation(ActorId, animId, false) : null;
    }

    public IViewAnimation PlayAnimationBracket(AnimationBracketPlayParam param)
    {
        var animParam = new ClientCaller.ModelActorBracketAnimPlayParamsWasm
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
        var animId = ClientCaller.BELRAVELImportActor.actor_play_anim_bracket_params(ActorId, true, animParam);
        return animId != 0 ? new ClientAnimation(ActorId, animId, false) : null;
    }

    public IViewAnimationSequence PlayAnimationSequence(int seqConfigHash, bool triggerEvents = false, float speed = 1)
    {
        // The config hash is reinterpreted as unsigned, so a negative hash keeps its bit pattern.
        var seqIdLocal = ClientCaller.BELRAVELImportActor.actor_play_advanced_anim(ActorId, (uint)seqConfigHash, triggerEvents, speed);
        if (seqIdLocal <= 0)
            return null;
        // The new wrapper registers itself in ClientAnimationSequence's static registry, and its
        // constructor throws if this actor and sequence id are already wrapped.
        return new ClientAnimationSequence(ActorId, seqIdLocal);
    }

    public bool StopAnimation()
    {
        return ClientCaller.BELRAVELImportActor.actor_stop_animation(ActorId, true);
    }

    public bool StopAnimationOfLayer(AnimationLogicLayer logicLayer)
    {
        return ClientCaller.BELRAVELImportActor.actor_stop_anim_logic_layer(ActorId, true, (int)logicLayer);
    }

    public bool StopAnimationBracket(IViewAnimation viewAnimation, bool destroy = false)
    {
        // Returns false without a native call for an animation that belongs to another actor, or
        // for a ClientAnimation that is already invalidated.
        if (viewAnimation.ActorId != ActorId || (viewAnimation is ClientAnimation clientAnim && clientAnim.IsInvalidated))
            return false;
        return ClientCaller.BELRAVELImportActor.actor_stop_bracket(ActorId, true, viewAnimation.AnimationId, destroy);
    }

    public bool ClearAnimationMapping(UTF8String alias)
    {
        return ClientCaller.BELRAVELImportActor.actor_clear_anim_mapping(ActorId, alias);
    }

    public bool SetAnimationMapping(UTF8String alias, UTF8String animationRaw)
    {
        return ClientCaller.BELRAVELImportActor.actor_set_anim_mapping(ActorId, alias, animationRaw);
    }

    public bool SetPlayDuration(TimeSpan duration)
    {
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
        return UrhoClientInterfaceDefinition.BELRAVELImportUnitLocomotionAnimation.unit_locomotion_set_profile(ActorId, ClientActor.ToWasmPayload(profile));
    }

    public bool DisableUnitLocomotionAnimation()
    {
        return UrhoClientInterfaceDefinition.BELRAVELImportUnitLocomotionAnimation.unit_locomotion_disable(ActorId);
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
        // The rectangle's X and Y go in the first vector and its Width and Height in the second,
        // so (2,3,10,5) sends (2,3) and (10,5).
        return ClientCaller.BELRAVELImportActor.grid_actor_set_range(ActorId,
            new ClientCaller.IntVector2 { x_ = rect.X, y_ = rect.Y },
            new ClientCaller.IntVector2 { x_ = rect.Width, y_ = rect.Height });
    }

    public bool SetGridState(Point block, int state)
    {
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
        // Each bone name and weight is copied into a list and then into an array wrapped in an
        // ArrayView. No pinner is passed to either view.
        var list = new List<SequentialPair<UTF8StringView, float>>();
        foreach (var modelBoneWeight in modelBoneWeights)
        {
            list.Add(new SequentialPair<UTF8StringView, float>(new UTF8StringView(modelBoneWeight.BoneName, (GCPinner)null), modelBoneWeight.Weight));
        }
        var data = new ClientCaller.GameConfig.ModelBoneChainData
        {
            boneNameAndWeightPairs_ = new ArrayView<SequentialPair<UTF8StringView, float>>(list.ToArray(), (GCPinner)null)
        };
        return ClientCaller.BELRAVELImportActor.actor_register_bone_chain(ActorId, chainId, data);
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
}
