/*
 * Wrap modes: Loop is 0, Once is 1 and Clamp is 2.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum WrapMode : int
    {
        Loop,
        Once,
        Clamp,
    }
}
