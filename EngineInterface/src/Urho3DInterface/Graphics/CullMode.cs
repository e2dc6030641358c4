/*
 * Face culling modes: None is 0, CCW is 1 and CW is 2.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum CullMode : int
    {
        None,
        CCW,
        CW,
    }
}
