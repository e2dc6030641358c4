using System;

namespace EngineInterface.GoInterface
{
    public interface IViewMover

    /*	 
	 a unified interface representing the view of the physics component attached on arbitrary actors
	 */
    {
        int MoverIdLocal { get; }
        /// <summary>
        /// Attached handlers keep their targets reachable until removed with -=.
        /// </summary>
        event Action OnMoveComplete;
        event Action OnMoveStop;
        event Action<int> OnMoveImpact;
        event Action OnMoveCollide;

        void Destroy();
    }
}
