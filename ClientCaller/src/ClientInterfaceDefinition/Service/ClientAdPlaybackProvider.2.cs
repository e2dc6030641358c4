/*
 * Shows a rewarded video ad through the platform call, passing extra as UTF-8 bytes, and maps the
 * integer it returns: 1 means skipped, 2 means failed.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json.Nodes;
using ClientCaller;
using ClientInterfaceDefinition;
using ClientInterfaceDefinition.SDK;
using EngineCommon;
using EngineInterface;
using EngineInterface.BaseInterface;
using EngineInterface.GenericType;
using EngineInterface.GoInterface;
using EngineInterface.WinRTInterface;
using HostInterfaceDefinition.Service;

namespace ClientInterfaceDefinition.Service;

internal class ClientAdPlaybackProvider : IAdPlaybackProvider
{
    public RewardedVideoAdPlaybackResult ShowRewardedVideo(string extra)
    {
        var result = BELRAVELImportAd.platform_show_rewarded_video(Encoding.UTF8.GetBytes(extra));
        // Any other code, including unknown ones, is reported as Completed.
        return result switch
        {
            1 => RewardedVideoAdPlaybackResult.Skipped,
            2 => RewardedVideoAdPlaybackResult.Failed,
            _ => RewardedVideoAdPlaybackResult.Completed
        };
    }
}
