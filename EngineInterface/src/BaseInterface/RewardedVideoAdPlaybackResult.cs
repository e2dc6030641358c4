/*
 * Rewarded video ad playback outcomes; an unset value equals RequestFailed, which is zero.
 */
namespace EngineInterface.BaseInterface
{
    public enum RewardedVideoAdPlaybackResult
    {
        RequestFailed = 0,
        VerificationRequired = 1,
        Completed = 2,
    }
}
