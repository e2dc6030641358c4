/*
 * Stencil buffer operations valued 0 to 4, with Keep as the default.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum StencilOp
    {
        Keep = 0,
        Zero = 1,
        Ref = 2,
        Incr = 3,
        Decr = 4,
    }
}
