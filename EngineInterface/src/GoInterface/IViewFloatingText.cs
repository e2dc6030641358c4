using System.Numerics;
using EngineCommon;

namespace EngineInterface.GoInterface
{
    /***
     *  @details
     *  -The interface acts as the legacy IMUIFloatingText.
     */
    public interface IViewFloatingText : IViewWidgetContainer
    {
        /// <summary>
        /// Three placements: follow an actor, a 2D UI point, or a 3D world point.
        /// </summary>
        void AttachToUnit(IViewActor actor);

        void Destroy();

        void SetUIPosition(Vector2 position2D);

        void SetWorldPosition(Vector3 position3D);
    }
}
