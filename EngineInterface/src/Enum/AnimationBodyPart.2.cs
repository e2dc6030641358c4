/*
 * Body regions an animation can target; FullBody is the zero default.
 */
namespace EngineInterface.Enum
{
    public enum AnimationBodyPart
    {
        FullBody   = 0,
        UpperBody  = 1,
        LowerBody  = 2,
    }
}
