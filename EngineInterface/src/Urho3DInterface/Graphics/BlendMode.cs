/*
 * Blend modes numbered from Replace (0) to SubtractAlpha (8).
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum BlendMode : int
    {
        Replace,
        Add,
        Multiply,
        Alpha,
        AddAlpha,
        PremulAlpha,
        InvdestAlpha,
        Subtract,
        SubtractAlpha,
    }
}
