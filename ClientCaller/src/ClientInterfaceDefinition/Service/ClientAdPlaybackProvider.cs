/*
 * Shows a rewarded video through the host import, passing extra as UTF-8 bytes, and maps its
 * result: 1 becomes Completed, 2 becomes Dismissed, and any other value becomes RequestFailed.
 */
using System.Text;
using ClientCaller;
using EngineInterface.BaseInterface;

namespace ClientInterfaceDefinition.Service;

internal class ClientAdPlaybackProvider : IAdPlaybackProvider
{
    public RewardedVideoAdPlaybackResult ShowRewardedVideo(string extra)
    {
        var r = BELRAVELImportAd.platform_show_rewarded_video(Encoding.UTF8.GetBytes(extra));
        return r switch
        {
            1 => RewardedVideoAdPlaybackResult.Completed,
            2 => RewardedVideoAdPlaybackResult.Dismissed,
            _ => RewardedVideoAdPlaybackResult.RequestFailed
        };
    }
}
