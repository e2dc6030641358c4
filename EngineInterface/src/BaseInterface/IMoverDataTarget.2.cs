/*
 * Adds target-seeking settings to IMoverData: a required Speed, plus optional acceleration, speed
 * bounds, launch and target heights, and parabola shape. Flags cover turning and sticking to the
 * ground.
 */
namespace EngineInterface.BaseInterface
{
    public interface IMoverDataTarget : IMoverData
    {
        float  Speed { get; }
        float? Acceleration { get; }
        float? MinSpeed { get; }
        float? MaxSpeed { get; }
        float? LaunchHeight { get; }
        float? TargetHeight { get; }
        bool   TargetHeightIsAbsolute { get; }
        float? ParabolaApex { get; }
        float? ParabolaLandingHeight { get; }
        bool   TurnToDirection { get; }
        bool   TurnToVelocity { get; }
        bool   StickToGround { get; }
    }
}
