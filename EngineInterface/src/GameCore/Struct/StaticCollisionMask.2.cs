using System;

namespace GameCore.Struct;

/// <summary>
/// Bit flags that combine; for example, Unwalkable|Cliff is 0x201. The value 0x2 is unused.
/// </summary>
[Flags]
public enum StaticCollisionMask
{
    None          = 0x00000000,
    Unwalkable    = 0x00000001, // 不可行走
    Unflyable     = 0x00000004, // 不可飞行(空中部署)
    Unbuildable   = 0x00000008, // 不可建造
    UnPeonHarvest = 0x00000010, // 不可被苦力采集
    Blighted      = 0x00000020, // 被扭曲
    Unfloatable   = 0x00000040, // 不可浮空
    Unamphibious  = 0x00000080, // 不可湿地
    UnItemplacable = 0x00000100, // 不可放置道具
    Cliff         = 0x00000200, // 悬崖
    Higher        = 0x00000400, // 高处
    Lower         = 0x00000800, // 低处
}
