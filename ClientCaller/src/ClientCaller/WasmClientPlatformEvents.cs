using System;
using CodeGenerator;
using EngineCommon;

namespace ClientCaller;

/// <summary>
/// 接收平台桥接层推来的平台状态变化，送来完整平台状态 JSON。
/// 响应方订阅 Changed 事件获取变化。
/// </summary>
[WasmExport(Prefix = "BELRAVEL_PLATFORM")]
internal class WasmClientPlatformEvents
{
    /// <summary>
    /// Each push carries the full platform state as JSON. With no subscriber it is dropped.
    /// </summary>
    public static event Action<string>? Changed;

    /// <summary>平台状态完整 JSON 推送。</summary>
    [WasmExport]
    public static void changed(UTF8String json)
    {
        Changed?.Invoke(json.ToString());
    }
}
