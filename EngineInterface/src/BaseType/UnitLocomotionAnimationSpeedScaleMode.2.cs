/*
 * Whether locomotion animation speed stays fixed or scales with horizontal speed.
 */
namespace EngineInterface.BaseType
{
    public enum UnitLocomotionAnimationSpeedScaleMode
    {
        Fixed = 0,
        HorizontalSpeed = 1,
    }
}
