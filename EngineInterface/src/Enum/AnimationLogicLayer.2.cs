/*
 * Layer an animation plays on, as used by IViewAnimation.LogicLayer and StopAnimationOfLayer.
 */
namespace EngineInterface.Enum
{
    public enum AnimationLogicLayer
    {
        Rollback      = 0,
        Normal        = 1,
        Unrestricted  = 2,

        LowerBody = 6,
    }
}
