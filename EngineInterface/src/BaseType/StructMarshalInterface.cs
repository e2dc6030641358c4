using System;
using System.Numerics;
using EngineCommon;
using System.Diagnostics.CodeAnalysis;
using EngineInterface.Enum;

namespace EngineInterface.BaseType
{
    /// <summary>
    /// 客户端管理员操作消息
    /// </summary>
    public sealed class AdminOperationMessage
    {
        /// <summary>
        /// 管理员操作名称
        /// </summary>
        public required string Operation { get; init; }

        /// <summary>
        /// 操作相关内容
        /// </summary>
        public string Content { get; init; } = string.Empty;

        /// <summary>
        /// 游戏会话 ID（可选，无则为 null）
        /// </summary>
        public long? GameSessionId { get; init; }

        /// <summary>
        /// 原始 IPC 消息（包含完整二进制数据）
        /// </summary>
        public byte[] RawMessage { get; init; } = Array.Empty<byte>();
    }
}
namespace EngineInterface.BaseType
{
    /// <summary>
    /// TimedAssetEvent 的默认动画播放参数
    /// </summary>
    public class AnimationPlayParam
    {
        /// <summary>
        /// Priority
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// BodyPart
        /// </summary>
        public AnimationBodyPart BodyPart { get; set; }

        /// <summary>
        /// IsLooping
        /// </summary>
        public bool IsLooping { get; set; }

        /// <summary>
        /// LogicLayer
        /// </summary>
        public AnimationLogicLayer LogicLayer { get; set; } = AnimationLogicLayer.Normal;

        /// <summary>
        /// 播放速度
        /// </summary>
        public float Speed { get; set; } = 1.0f;

        /// <summary>
        /// 混合入时间
        /// </summary>
        public TimeSpan BlendIn { get; set; } = TimeSpan.FromSeconds(0.15f);

        /// <summary>
        /// 动画开始偏移
        /// </summary>
        public TimeSpan StartOffset { get; set; } = TimeSpan.Zero;
    }

    /// <summary>
    /// 括弧动画播放附加参数
    /// </summary>
    public class AnimationBracketPlayParam
    {
        /// <summary>
        /// Priority
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// BirthAnimation
        /// </summary>
        public UTF8String BirthAnimation { get; set; }

        /// <summary>
        /// StandAnimation
        /// </summary>
        public UTF8String StandAnimation { get; set; }

        /// <summary>
        /// DeathAnimation
        /// </summary>
        public UTF8String DeathAnimation { get; set; }

        /// <summary>
        /// LogicLayer
        /// </summary>
        public AnimationLogicLayer LogicLayer { get; set; } = AnimationLogicLayer.Normal;

        /// <summary>
        /// ForceOneShot
        /// </summary>
        public bool ForceOneShot { get; set; }

        /// <summary>
        /// 是否播放结束后立刻结算寿命结束
        /// </summary>
        public bool KillOnFinish { get; set; }

        /// <summary>
        /// 是否跳过括弧出现动画，直接进入待机态
        /// </summary>
        public bool SkipBirthAnimation { get; set; }
    }
}
namespace EngineInterface.BaseType
{
    /// <summary>
    /// 三维空间中的轴对齐包围盒
    /// </summary>
    public record struct BoundingBox() :
        IEquatable<BoundingBox>
    {
        /// <summary>
        /// 包围盒的最小点坐标（X=最左，Y=最后，Z=最下）
        /// </summary>
        public Vector3 Min { readonly get; set; } = new();

        /// <summary>
        /// 包围盒的最大点坐标（X=最右，Y=最前，Z=最上）
        /// </summary>
        public Vector3 Max { readonly get; set; } = new();
    }
}
namespace EngineInterface.BaseType
{
    /// <summary>
    /// 客户端网络状态（跨平台）
    /// </summary>
    /// <param name="IsWifi">当前网络是否为 Wi-Fi</param>
    public readonly record struct ClientNetworkInfo(bool IsWifi);

    /// <summary>
    /// 客户端电源状态（跨平台）
    /// </summary>
    /// <param name="BatteryPercent">剩余电量百分比，范围为 [0, 100]；未知时为 null</param>
    /// <param name="TimeRemaining">预计剩余使用时间；未知时为 null</param>
    /// <param name="State">当前电源状态</param>
    public readonly record struct ClientPowerInfo(
        int? BatteryPercent,
        TimeSpan? TimeRemaining,
        ClientPowerState State);

    /// <summary>
    /// 客户端电池详细信息
    /// </summary>
    /// <param name="LevelPercent">电池电量百分比，范围为 [0, 100]；未知时为 null</param>
    /// <param name="Scale">电池电量比例基准（如 Android BatteryManager 的 SCALE）</param>
    /// <param name="VoltageMillivolts">电池电压（毫伏）</param>
    /// <param name="TemperatureTenthsCelsius">电池温度（0.1°C）</param>
    /// <param name="Status">电池充电状态</param>
    /// <param name="Health">电池健康状态</param>
    public readonly record struct ClientBatteryInfo(
        int? LevelPercent,
        int Scale,
        int VoltageMillivolts,
        int TemperatureTenthsCelsius,
        ClientBatteryStatus Status,
        ClientBatteryHealth Health);
}
