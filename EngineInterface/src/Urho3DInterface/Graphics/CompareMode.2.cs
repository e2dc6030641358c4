/*
 * Comparison functions valued 0 to 6; Always is the zero default.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum CompareMode
    {
        Always = 0,
        Equal = 1,
        NotEqual = 2,
        Less = 3,
        LessEqual = 4,
        Greater = 5,
        GreaterEqual = 6,
    }
}
