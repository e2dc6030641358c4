/*
 * Holds settings for one layered animation: a priority, a logic layer, three optional clip names
 * and boolean flags. It has no logic of its own, so how the clips are sequenced is left to the
 * code that reads it.
 */
using EngineInterface.Enum;

namespace EngineInterface.BaseType;

/// <summary>
/// 嵌套动画层级参数——出生/站立/死亡三阶段链式播放
/// </summary>
public class AnimationBracketPlayParam
{
    /// <summary>同层级内的优先级数值</summary>
    public int Priority { get; set; }

    /// <summary>所属逻辑层，默认 Normal</summary>
    public AnimationLogicLayer LogicLayer { get; set; } = AnimationLogicLayer.Normal;

    /// <summary>出生动画</summary>
    public EngineCommon.UTF8String? BirthAnimation { get; set; }

    /// <summary>站立动画</summary>
    public EngineCommon.UTF8String? StandAnimation { get; set; }

    /// <summary>死亡动画</summary>
    public EngineCommon.UTF8String? DeathAnimation { get; set; }

    /// <summary>强制该层用 OneShot 模式，默认 false</summary>
    public bool ForceOneShot { get; set; }

    /// <summary>
    /// Like the other flags, this is false until it is set.
    /// </summary>
    public bool KillOnFinish { get; set; }

    /// <summary>是否跳过出生动画，默认 false</summary>
    public bool SkipBirthAnimation { get; set; }
}
