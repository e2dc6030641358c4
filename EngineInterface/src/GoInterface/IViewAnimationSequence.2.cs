/*
 * Controls a played animation sequence through pause, stop and index switching, and reports
 * triggered events, removal and index changes.
 */
using System;

namespace EngineInterface.GoInterface;

public interface IViewAnimationSequence
{
    public void Pause(bool on);
    public void Stop();

    /// <summary>
    /// The index defaults to -1 when omitted.
    /// </summary>
    public void SwitchTo(int index = -1);

#region EventHandlers
    public event Action<int /*index*/, float /*percent*/, int /*eventHash*/, IViewAnimation /*动画*/> EventTriggered;
    public event Action Removed;
    public event Action<int /*fromIndex*/> IndexChanged;
#endregion
}
