/*
 * Wrap behaviors Loop, Once and Clamp, with Loop as the zero default.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum WrapMode
    {
        Loop = 0,
        Once = 1,
        Clamp = 2,
    }
}
