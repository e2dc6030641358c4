/*
 * Widget container that can attach to a unit actor, be placed by UI or world position, and be
 * destroyed.
 */
using System.Numerics;

namespace EngineInterface.GoInterface
{
    public interface IViewFloatingText : IViewWidgetContainer
    {
        public void AttachToUnit(IViewActor actor);
        public void Destroy();
        public void SetUIPosition(Vector2 position2D);
        public void SetWorldPosition(Vector3 position3D);
    }
}
