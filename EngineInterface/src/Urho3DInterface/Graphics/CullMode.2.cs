/*
 * Face culling modes: None, counter-clockwise or clockwise, with None as zero.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum CullMode
    {
        None = 0, CCW = 1, CW = 2
    }
}
