/*
 * Wraps one animation handle of one actor and forwards each property to a BELRAVELImportActor
 * anim_handle call. Each instance registers itself in a static dictionary keyed by actor id and
 * then handle, so GetAnimation can find the existing wrapper to route engine events to.
 * InvalidateActor drops an actor's entries, marks their wrappers invalidated and clears their
 * event handlers. After that, getters return defaults (Phase returns -1), setters do nothing, and
 * Stop and FadeBlendWeight return false without calling the engine.
 */
using ClientCaller;
using ClientInterfaceDefinition.SDK;
using EngineCommon;
using EngineInterface.Enum;
using EngineInterface.GoInterface;
using HostInterfaceDefinition.Service;
using HostInterfaceDefinition.WinRTInterface;
using EngineInterface.WinRTInterface;
using EngineInterface.BaseInterface;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace ClientInterfaceDefinition.Service;

public class ClientAnimation : IViewAnimation
{
    /// <summary>
    /// Set only by InvalidateActor and never cleared, so an invalidated wrapper stays inert for
    /// good.
    /// </summary>
    private bool _invalidated;
    internal bool IsInvalidated => _invalidated;
    public event Action<UTF8String, bool> TimedEventTriggered;
    public event Action<AnimationStateEvent> StateChanged;

    public int ActorId { get; }
    public int AnimationId { get; }

    internal ClientAnimation(int actorId, int animationId, bool isEngineAnimation = false)
    {
        ActorId = actorId;
        AnimationId = animationId;
        IsEngineAnimation = isEngineAnimation;
        // The inner dictionary for an actor is created on that actor's first registered animation.
        if (!_animations.TryGetValue(actorId, out var actorDict))
            _animations.Add(actorId, actorDict = new());
        // A second wrapper for the same actor and handle throws, so callers look up existing ones
        // first through GetAnimation.
        if (!actorDict.TryAdd(animationId, this))
            throw new InvalidOperationException($"Animation with actorId {actorId} and animationId {animationId} already exists.");
    }

    private static readonly Dictionary<int, Dictionary<int, ClientAnimation>> _animations = new();

    /// <summary>
    /// The game-wide handler runs first. The flag is checked again afterwards, so an invalidation
    /// during that call suppresses the instance event.
    /// </summary>
    internal void OnTimedEventTriggered(UTF8String eventName, bool start)
    {
        if (_invalidated) return;
        WasmEvents.clientGame.OnActorTimedAnimationEvent(ActorId, eventName, this, start);
        if (!_invalidated) TimedEventTriggered?.Invoke(eventName, start);
    }

    internal void OnStateChanged(AnimationStateEvent stateEvent)
    {
        if (!_invalidated) StateChanged?.Invoke(stateEvent);
    }

    internal static ClientAnimation? GetAnimation(int actorId, int animHandle)
    {
        return _animations.TryGetValue(actorId, out var actorDict) && actorDict.TryGetValue(animHandle, out var anim)
            ? anim : null;
    }

    /// <summary>
    /// Once removed, GetAnimation returns null for these handles, and a new wrapper with the same
    /// ids can register without throwing.
    /// </summary>
    internal static void InvalidateActor(int actorId)
    {
        if (!_animations.Remove(actorId, out var actorDict)) return;
        foreach (var anim in actorDict.Values)
        {
            anim._invalidated = true;
            anim.TimedEventTriggered = null;
            anim.StateChanged = null;
        }
    }

    internal static void InvalidateAll()
    {
        // Keys are copied first because InvalidateActor removes entries from _animations while
        // this loop runs.
        foreach (var actorId in _animations.Keys.ToArray())
        {
            InvalidateActor(actorId);
        }
    }

    public int Phase => _invalidated ? -1 : BELRAVELImportActor.anim_handle_get_phase(ActorId, AnimationId);

    public bool IsPlaying => !_invalidated && BELRAVELImportActor.anim_handle_is_playing(ActorId, AnimationId);

    public UTF8String Asset => _invalidated ? default : BELRAVELImportActor.anim_handle_get_name(ActorId, AnimationId);

    public AnimationLogicLayer LogicLayer => _invalidated ? default : (AnimationLogicLayer)BELRAVELImportActor.anim_handle_get_logic_layer(ActorId, AnimationId);

    public int Priority { get => _invalidated ? default : BELRAVELImportActor.anim_handle_get_priority(ActorId, AnimationId); set { if (!_invalidated) BELRAVELImportActor.anim_handle_set_priority(ActorId, AnimationId, value); } }

    public float PlayingOffset { get => _invalidated ? default : BELRAVELImportActor.anim_handle_get_time(ActorId, AnimationId); set { if (!_invalidated) BELRAVELImportActor.anim_handle_set_time(ActorId, AnimationId, value); } }

    public bool IsLooping { get => !_invalidated && BELRAVELImportActor.anim_handle_is_looped(ActorId, AnimationId); set { if (!_invalidated) BELRAVELImportActor.anim_handle_set_looped(ActorId, AnimationId, value); } }

    public float Duration => _invalidated ? default : BELRAVELImportActor.anim_handle_get_length(ActorId, AnimationId);

    public float Speed { get => _invalidated ? default : BELRAVELImportActor.anim_handle_get_speed(ActorId, AnimationId); set { if (!_invalidated) BELRAVELImportActor.anim_handle_set_speed(ActorId, AnimationId, value); } }

    public bool PauseOnSuppressed { get => !_invalidated && BELRAVELImportActor.anim_handle_get_paused_when_suppress(ActorId, AnimationId); set { if (!_invalidated) BELRAVELImportActor.anim_handle_set_paused_when_suppress(ActorId, AnimationId, value); } }

    public bool IsSuppressed => !_invalidated && BELRAVELImportActor.anim_handle_is_suppressed(ActorId, AnimationId);

    public bool FadeBlendWeight(float targetWeight, float fadeTime) => !_invalidated && BELRAVELImportActor.anim_handle_fade(ActorId, AnimationId, targetWeight, fadeTime);

    public int Type => _invalidated ? default : BELRAVELImportActor.anim_handle_get_type(ActorId, AnimationId);
    public bool IsEngineAnimation { get; }

    /// <summary>
    /// The fade-out defaults to 0.15 seconds.
    /// </summary>
    public bool Stop(float fadeOutTime = 0.15f) => !_invalidated && BELRAVELImportActor.anim_handle_stop(ActorId, AnimationId, fadeOutTime);
}
