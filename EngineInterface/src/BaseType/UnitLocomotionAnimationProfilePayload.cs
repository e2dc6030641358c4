/*
 * Mutable locomotion animation profile that holds optional clips for the idle, move, jump, air and
 * landing states, together with the speed thresholds, timings and speed-scaling settings that go
 * with them. Each clip slot is nullable and starts as null.
 */
using System;
using EngineInterface.Enum;

namespace EngineInterface.BaseType;

public sealed class UnitLocomotionAnimationProfilePayload
{
    public const int CurrentLayoutVersion = 2;

    /// <summary>
    /// A newly built profile reports the current layout, version 2, unless LayoutVersion is
    /// assigned another value.
    /// </summary>
    public int                                 LayoutVersion                { get; set; } = CurrentLayoutVersion;
    public UnitLocomotionAnimationClipPayload? Idle                         { get; set; }
    public UnitLocomotionAnimationClipPayload? Move                         { get; set; }
    public UnitLocomotionAnimationClipPayload? JumpStart                    { get; set; }
    public UnitLocomotionAnimationClipPayload? AirJumpStart                 { get; set; }
    public UnitLocomotionAnimationClipPayload? AirRise                      { get; set; }
    public UnitLocomotionAnimationClipPayload? AirFall                      { get; set; }
    public UnitLocomotionAnimationClipPayload? Land                         { get; set; }
    public float                               EnterMoveSpeed               { get; set; } = 1f;
    public float                               ExitMoveSpeed                { get; set; } = 0.25f;
    /// <summary>
    /// The fall and land thresholds default to negative values, -50 and -120, while the enter and
    /// exit move speeds default to positive 1 and 0.25.
    /// </summary>
    public float                               FallSpeedThreshold           { get; set; } = -50f;
    public TimeSpan                            MinAirTimeForLand            { get; set; } = TimeSpan.FromSeconds(0.12);
    public float                               LandSpeedThreshold           { get; set; } = -120f;
    /// <summary>
    /// Landing interruption defaults to off: the flag is false, the interrupt speed is 0 and the
    /// minimum land time is zero.
    /// </summary>
    public bool                                InterruptLandOnMove          { get; set; }
    public float                               LandMoveInterruptSpeed       { get; set; }
    public TimeSpan                            MinLandTimeForMoveInterrupt  { get; set; } = TimeSpan.Zero;
    public float                               MovementAnimationSpeedRatio  { get; set; } = 1f;
    public UnitLocomotionAnimationSpeedScaleMode MoveSpeedScaleMode         { get; set; }
}
