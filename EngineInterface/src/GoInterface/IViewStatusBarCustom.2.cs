/*
 * Widget container placed by UI or world position, and removed with Destroy.
 */
using System.Numerics;

namespace EngineInterface.GoInterface
{
    public interface IViewStatusBarCustom : IViewWidgetContainer
    {
        public void Destroy();
        public void SetUIPosition(Vector2 position2D);
        public void SetWorldPosition(Vector3 position3D);
    }
}
