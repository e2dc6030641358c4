/*
 * Primitive types numbered from TriangleList (0) to TriangleFan (5).
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum PrimitiveType : int
    {
        TriangleList,
        LineList,
        PointList,
        TriangleStrip,
        LineStrip,
        TriangleFan,
    }
}
