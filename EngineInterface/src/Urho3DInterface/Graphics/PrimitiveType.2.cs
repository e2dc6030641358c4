/*
 * Draw primitive topologies valued 0 to 5, with TriangleList as the default.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum PrimitiveType
    {
        TriangleList = 0,
        LineList = 1,
        PointList = 2,
        TriangleStrip = 3,
        LineStrip = 4,
        TriangleFan = 5
    }
}
