/*
 * Widget container that callers destroy and place by screen or world position.
 */
using System.Numerics;

namespace EngineInterface.GoInterface
{
    public interface IViewStatusBarCustom
        : IViewWidgetContainer
    {
        void Destroy();

        void SetUIPosition(Vector2 position2D);

        void SetWorldPosition(Vector3 position3D);
    }
}
