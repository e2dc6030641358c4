/*
 * Fill modes: Solid is 0, Wireframe is 1 and Point is 2.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum FillMode : int
    {
        Solid,
        Wireframe,
        Point,
    }
}
