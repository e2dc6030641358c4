/*
 * Comparison functions numbered from Always (0) to GreaterEqual (6).
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum CompareMode : int
    {
        Always,
        Equal,
        NotEqual,
        Less,
        LessEqual,
        Greater,
        GreaterEqual,
    }
}
