/*
 * Represents an advanced animation sequence on an actor, found by the pair of actor id and a
 * sequence id local to that actor. Each sequence is stored in a static dictionary under
 * HashCode.Combine of the two ids, and the same combination is used for lookup, construction and
 * removal. The host reports events and index changes through the internal On methods, while
 * SwitchTo, Pause and Stop send commands back. OnRemove unregisters the sequence, notifies Removed
 * subscribers and then clears its EventTriggered and Removed handlers.
 */
namespace ClientInterfaceDefinition.Service;

using System;
using System.Collections.Generic;
using EngineCommon.Collection;
using EngineInterface.GoInterface;

public class ClientAnimationSequence : IViewAnimationSequence
{
    private static readonly ValueKeyDictionary<int, ClientAnimationSequence> _sequences = new();

    public static ClientAnimationSequence? GetSequence(int actorId, int seqIdLocal)
    {
        int hash = HashCode.Combine(actorId, seqIdLocal);
        if (!_sequences.TryGetValue(hash, out var seq))
            return null;
        
        return seq;
    }

    public ClientAnimationSequence(int actorId, int seqIdLocal)
    {
        ActorId = actorId;
        SeqIdLocal = seqIdLocal;
        
        int hash = HashCode.Combine(actorId, seqIdLocal);
        // A key already present throws, so only one wrapper can exist for a live sequence.
        if (!_sequences.TryAdd(hash, this))
            throw new InvalidOperationException($"Animation sequence with ActorId {actorId} and SeqIdLocal {seqIdLocal} already exists.");
    }

    internal void OnRemove()
    {
        _sequences.Remove(HashCode.Combine(ActorId, SeqIdLocal));
        // Removed fires after unregistering, so GetSequence inside a Removed handler already
        // returns null; the handlers are cleared only after it has run.
        Removed?.Invoke();
        EventTriggered = null;
        Removed = null;
    }

    internal void OnAnimationEvent(int eventId, float time, int index, IViewAnimation? animHandle)
    {
        EventTriggered?.Invoke(index, time, eventId, animHandle);
    }
    
    internal void OnIndexChanged(int index)
    {
        IndexChanged?.Invoke(index);
    }

    public int ActorId { get; init; }
    public int SeqIdLocal { get; init; }
    public event Action<int, float, int, IViewAnimation?>? EventTriggered;
    public event Action? Removed;
    public event Action<int>? IndexChanged;

    public void SwitchTo(int index = -1)
    {
        // The index is shifted by one and sent unsigned: the default -1 sends 0, and index 2 sends
        // 3.
        ClientCaller.BELRAVELImportActor.actor_goto_next_advanced_anim(ActorId, SeqIdLocal, (uint)(index + 1));
    }

    public void Pause(bool on)
    {
        ClientCaller.BELRAVELImportActor.actor_pause_advanced_anim(ActorId, SeqIdLocal, on);
    }

    public void Stop()
    {
        ClientCaller.BELRAVELImportActor.actor_stop_advanced_anim(ActorId, SeqIdLocal);
    }
}
