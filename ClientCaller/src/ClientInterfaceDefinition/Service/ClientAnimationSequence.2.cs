/*
 * Wraps one native advanced-animation sequence and keeps a process-wide registry, so native
 * callbacks can find the wrapper from an actor id and a local sequence id. Constructing an
 * instance registers it, and OnRemove unregisters it. Control calls go straight to native code,
 * while the internal On* methods pass native notifications on to the public events.
 */
using EngineCommon.Collection;
using EngineInterface.GoInterface;

namespace ClientInterfaceDefinition.Service;

public class ClientAnimationSequence : IViewAnimationSequence
{
    public event Action<int, float, int, IViewAnimation> EventTriggered;
    public event Action Removed;
    public event Action<int> IndexChanged;

    /// <summary>
    /// GetSequence, the constructor and OnRemove all build the key the same way, with
    /// HashCode.Combine(actorId, seqIdLocal).
    /// </summary>
    private static readonly ValueKeyDictionary<int, ClientAnimationSequence> _sequences = new();

    public static ClientAnimationSequence GetSequence(int actorId, int seqIdLocal)
    {
        var key = HashCode.Combine(actorId, seqIdLocal);
        return _sequences.TryGetValue(key, out var seq) ? seq : null;
    }

    public ClientAnimationSequence(int actorId, int seqIdLocal)
    {
        ActorId = actorId;
        SeqIdLocal = seqIdLocal;
        var key = HashCode.Combine(actorId, seqIdLocal);
        // TryAdd fails when the key is already present, so a second live wrapper for the same pair
        // throws.
        if (!_sequences.TryAdd(key, this))
            throw new InvalidOperationException($"Animation sequence with ActorId {actorId} and SeqIdLocal {seqIdLocal} already exists.");
    }

    public int ActorId{ get; init; }

    public int SeqIdLocal{ get; init; }

    public void SwitchTo(int index = -1)
    {
        // The index is shifted by one before the unsigned cast: the default -1 is sent as 0, and
        // index 2 is sent as 3.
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

    internal void OnRemove()
    {
        _sequences.Remove(HashCode.Combine(ActorId, SeqIdLocal));
        // Removed is raised after unregistering and before the handlers are cleared, so
        // subscribers still get this last call.
        this.Removed?.Invoke();
        this.EventTriggered = null;
        this.Removed = null;
    }

    internal void OnAnimationEvent(int eventId, float time, int index, IViewAnimation animHandle)
    {
        this.EventTriggered?.Invoke(eventId, time, index, animHandle);
    }

    internal void OnIndexChanged(int index)
    {
        this.IndexChanged?.Invoke(index);
    }
}
