/*
 * Wraps one animation handle of an actor in the host engine, identified by the pair of actor id
 * and animation id. Each constructed instance registers itself in a static two-level registry, so
 * host callbacks can find it with GetAnimation and pass timed events and state changes to its
 * subscribers. While the handle is valid, its properties and commands forward to the host actor
 * imports. InvalidateActor removes an actor's whole inner dictionary, flags each of its instances
 * and drops their subscribers. From then on getters return fixed defaults, setters and commands do
 * nothing, and callbacks are ignored; InvalidateAll applies this to every registered actor.
 */
namespace ClientInterfaceDefinition.Service;

using System;
using System.Collections.Generic;
using System.Linq;
using ClientInterfaceDefinition;
using EngineCommon;
using EngineInterface.Enum;
using EngineInterface.GoInterface;

public class ClientAnimation : IViewAnimation
{
    /// <summary>
    /// Outer key is the actor id and inner key the animation id; entries stay until their actor is
    /// invalidated, so the registry keeps instances alive until then.
    /// </summary>
    private static readonly Dictionary<int, Dictionary<int, ClientAnimation>> _animations = new Dictionary<int, Dictionary<int, ClientAnimation>>();
    
    /// <summary>
    /// Set only by InvalidateActor and never reset, so once true the instance stays inert for good.
    /// </summary>
    private bool _invalidated;
    internal bool IsInvalidated => _invalidated;

    public event Action<UTF8String, bool>? TimedEventTriggered;
    public event Action<AnimationStateEvent>? StateChanged;

    public int ActorId { get; }
    public int AnimationId { get; }

    /// <summary>
    /// Registers the instance before returning; a second instance for the same actor and animation
    /// id pair throws, which is why callers that may meet a known handle look it up with
    /// GetAnimation first.
    /// </summary>
    internal ClientAnimation(int actorId, int animationId, bool isEngineAnimation = false)
    {
        ActorId = actorId;
        AnimationId = animationId;
        IsEngineAnimation = isEngineAnimation;

        // The inner dictionary is created on the first animation registered for an actor.
        if (!_animations.TryGetValue(actorId, out Dictionary<int, ClientAnimation>? animDict))
        {
            animDict = new Dictionary<int, ClientAnimation>();
            _animations.Add(actorId, animDict);
        }
        if (!animDict.TryAdd(animationId, this))
            throw new InvalidOperationException($"Animation with actorId {actorId} and animationId {animationId} already exists.");
    }

    /// <summary>
    /// The game-level handler runs before this instance's own subscribers.
    /// </summary>
    internal void OnTimedEventTriggered(UTF8String eventName, bool start)
    {
        if (_invalidated)
            return;
        
        ClientCaller.WasmEvents.clientGame.OnActorTimedAnimationEvent(ActorId, eventName, this, start);
        
        // Checked again because the game handler may invalidate this actor while it runs; in that
        // case local subscribers must not fire.
        if (!_invalidated)
            TimedEventTriggered?.Invoke(eventName, start);
    }
    
    internal void OnStateChanged(AnimationStateEvent stateEvent)
    {
        if (_invalidated)
            return;
        
        StateChanged?.Invoke(stateEvent);
    }
    
    /// <summary>
    /// Phase reports -1 once invalidated, while the other numeric getters report 0.
    /// </summary>
    public int Phase => _invalidated ? -1 : ClientCaller.BELRAVELImportActor.anim_handle_get_phase(ActorId, AnimationId);
    public bool IsPlaying => !_invalidated && ClientCaller.BELRAVELImportActor.anim_handle_is_playing(ActorId, AnimationId);
    public UTF8String Asset => _invalidated ? default : ClientCaller.BELRAVELImportActor.anim_handle_get_name(ActorId, AnimationId);
    /// <summary>
    /// An invalidated handle reports the enum value 0, whatever member that maps to.
    /// </summary>
    public AnimationLogicLayer LogicLayer => _invalidated ? 0 : (AnimationLogicLayer)ClientCaller.BELRAVELImportActor.anim_handle_get_logic_layer(ActorId, AnimationId);
    public int Priority
    {
        get => _invalidated ? 0 : ClientCaller.BELRAVELImportActor.anim_handle_get_priority(ActorId, AnimationId);
        set
        {
            if (_invalidated)
                return;
            ClientCaller.BELRAVELImportActor.anim_handle_set_priority(ActorId, AnimationId, value);
        }
    }
    public float PlayingOffset
    {
        get => _invalidated ? 0f : ClientCaller.BELRAVELImportActor.anim_handle_get_time(ActorId, AnimationId);
        set
        {
            if (_invalidated)
                return;
            ClientCaller.BELRAVELImportActor.anim_handle_set_time(ActorId, AnimationId, value);
        }
    }
    public bool IsLooping
    {
        get => !_invalidated && ClientCaller.BELRAVELImportActor.anim_handle_is_looped(ActorId, AnimationId);
        set
        {
            if (_invalidated)
                return;
            ClientCaller.BELRAVELImportActor.anim_handle_set_looped(ActorId, AnimationId, value);
        }
    }
    public float Duration => _invalidated ? 0f : ClientCaller.BELRAVELImportActor.anim_handle_get_length(ActorId, AnimationId);
    public float Speed
    {
        get => _invalidated ? 0f : ClientCaller.BELRAVELImportActor.anim_handle_get_speed(ActorId, AnimationId);
        set
        {
            if (_invalidated)
                return;
            ClientCaller.BELRAVELImportActor.anim_handle_set_speed(ActorId, AnimationId, value);
        }
    }
    public bool PauseOnSuppressed
    {
        get => !_invalidated && ClientCaller.BELRAVELImportActor.anim_handle_get_paused_when_suppress(ActorId, AnimationId);
        set
        {
            if (_invalidated)
                return;
            ClientCaller.BELRAVELImportActor.anim_handle_set_paused_when_suppress(ActorId, AnimationId, value);
        }
    }
    public bool IsSuppressed => !_invalidated && ClientCaller.BELRAVELImportActor.anim_handle_is_suppressed(ActorId, AnimationId);
    public bool FadeBlendWeight(float targetWeight, float fadeTime) => !_invalidated && ClientCaller.BELRAVELImportActor.anim_handle_fade(ActorId, AnimationId, targetWeight, fadeTime);
    public int Type => _invalidated ? 0 : ClientCaller.BELRAVELImportActor.anim_handle_get_type(ActorId, AnimationId);
    public bool IsEngineAnimation { get; }

    /// <summary>
    /// Default fade-out is 0.15 seconds; an invalidated handle returns false without calling the
    /// host.
    /// </summary>
    public bool Stop(float fadeOutTime = 0.15f) => !_invalidated && ClientCaller.BELRAVELImportActor.anim_handle_stop(ActorId, AnimationId, fadeOutTime);

    /// <summary>
    /// Returns null when the actor or the handle is unknown, which includes every handle of an
    /// invalidated actor because its entries were removed.
    /// </summary>
    internal static ClientAnimation? GetAnimation(int actorId, int animHandle)
    {
        return !_animations.TryGetValue(actorId, out Dictionary<int, ClientAnimation>? animDict) ? null : !animDict.TryGetValue(animHandle, out ClientAnimation? anim) ? null : anim;
    }

    internal static void InvalidateActor(int actorId)
    {
        // Remove with an out value both unregisters the actor and yields its animations, so a
        // repeat call for the same actor returns at once.
        if (!_animations.Remove(actorId, out var actorAnimations))
            return;
        foreach (ClientAnimation animation in actorAnimations.Values)
        {
            animation._invalidated = true;
            // Clearing the handlers releases references to subscribers and makes sure nothing is
            // invoked later.
            animation.TimedEventTriggered = null;
            animation.StateChanged = null;
        }
    }
    
    internal static void InvalidateAll()
    {
        // Keys are copied to an array first because InvalidateActor removes entries from
        // _animations, and changing a Dictionary while enumerating its keys would throw.
        int[] actors = _animations.Keys.ToArray();
        foreach (int actor in actors)
            InvalidateActor(actor);
    }
}
