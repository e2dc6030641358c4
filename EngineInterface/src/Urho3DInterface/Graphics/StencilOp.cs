/*
 * Stencil operations numbered from Keep (0) to Decr (4).
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum StencilOp : int
    {
        Keep,
        Zero,
        Ref,
        Incr,
        Decr,
    }
}
