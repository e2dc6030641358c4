/*
 * Polygon fill modes: Solid, Wireframe or Point, with Solid as the default.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum FillMode
    {
        Solid = 0,
        Wireframe = 1,
        Point = 2
    }
}
