/*
 * Blend modes valued 0 to 8, with Replace as the zero default.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum BlendMode
    {
        Replace = 0, Add = 1, Multiply = 2, Alpha = 3, AddAlpha = 4,
        PremulAlpha = 5, InvdestAlpha = 6, Subtract = 7, SubtractAlpha = 8
    }
}
