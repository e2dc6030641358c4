namespace EngineInterface.BaseInterface
{
    public interface IAdPlaybackProvider
    {
        /// <summary>
        /// The outcome comes back as a return value. Only Completed grants the reward at once;
        /// VerificationRequired holds it until playback is verified.
        /// </summary>
        RewardedVideoAdPlaybackResult ShowRewardedVideo(string extra);
    }

    public enum RewardedVideoAdPlaybackResult
    {
        /// <summary>
        /// 未展示 / 客戶端不就緒
        /// </summary>
        RequestFailed,

        /// <summary>
        /// 少數情況: 展示了影片, 但播放進度不明
        /// 須待客戶端驗證播放進度後才的到獎勵
        /// </summary>
        VerificationRequired,

        /// <summary>
        /// 成功播放影片而可以得到獎勵
        /// </summary>
        Completed,

        /// <summary>
        /// Shown but closed before the end: no reward.
        /// </summary>
        Dismissed,
    }
}
