/*
 * Mutable settings for one locomotion animation clip: which animation it is, its logic layer and
 * body part, whether it loops, and playback defaults of priority 2, a 0.15-second blend-in and
 * speed 1.
 */
using System;
using EngineInterface.Enum;

namespace EngineInterface.BaseType;

public sealed class UnitLocomotionAnimationClipPayload
{
    public EngineCommon.UTF8String  Animation  { get; set; }
    public AnimationLogicLayer      LogicLayer { get; set; }
    public AnimationBodyPart        BodyPart   { get; set; }
    public int                      Priority   { get; set; } = 2;
    public TimeSpan                 BlendIn    { get; set; } = TimeSpan.FromSeconds(0.15f);
    public bool                     IsLooping  { get; set; }
    public float                    Speed      { get; set; } = 1f;
}
