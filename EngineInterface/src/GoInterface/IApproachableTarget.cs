namespace EngineInterface.GoInterface;

/// <summary>
/// Marks what an actor can be sent towards: a scene point or another actor.
/// </summary>
public interface IApproachableTarget
{
}
