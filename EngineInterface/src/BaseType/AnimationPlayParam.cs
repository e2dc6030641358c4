/*
 * Mutable settings for playing one animation. An untouched instance means normal speed, no
 * looping, a 0.15-second blend-in, and starting at the clip's beginning.
 */
using EngineInterface.Enum;

namespace EngineInterface.BaseType;

public class AnimationPlayParam
{
    public int Priority { get; set; }
    public AnimationLogicLayer LogicLayer { get; set; } = AnimationLogicLayer.Normal;
    /// <summary>
    /// This has no initializer, so it starts at the enum's zero value.
    /// </summary>
    public AnimationBodyPart BodyPart      { get; set; }
    public float Speed                     { get; set; } = 1.0f;
    public bool  IsLooping                 { get; set; }
    public TimeSpan BlendIn                { get; set; } = TimeSpan.FromSeconds(0.15f);
    public TimeSpan StartOffset            { get; set; } = TimeSpan.Zero;
}
