/*
 * Raises enter and exit events carrying a unit id, and can be destroyed.
 */
using System;

namespace EngineInterface.GoInterface;

public interface IDetector
{
    public event Action<int /*unitId*/>           OnEnter;
    public event Action<int /*unitId*/>           OnExit;
    public void Destroy();
}
