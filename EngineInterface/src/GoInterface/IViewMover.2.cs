/*
 * Handle to a local mover with an id, completion, stop, impact and collision events, and Destroy.
 */
using System;

namespace EngineInterface.GoInterface;

public interface IViewMover
{
    public int MoverIdLocal { get; }
    public event Action OnMoveComplete;
    public event Action OnMoveStop;
    public event Action<int /*TargetUnitId*/> OnMoveImpact;
    public event Action OnMoveCollide;
    public void Destroy();
}
