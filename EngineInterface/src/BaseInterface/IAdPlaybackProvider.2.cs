using EngineInterface.BaseType;

namespace EngineInterface.BaseInterface
{
    /// <summary>
    /// Optional platform capability exposed to the runtime through the Engine service scope.
    /// Hosts can register a concrete provider when rewarded advertisements are supported.
    /// </summary>
    public interface IAdPlaybackProvider
    {
        /// <summary>
        /// Shows a rewarded video advertisement and waits for the platform callback synchronously.
        /// The call may block until the user finishes or abandons the advertisement.
        /// </summary>
        /// <param name="extra">Optional host-defined passthrough data supplied by the caller.</param>
        /// <returns>The platform-neutral rewarded advertisement result.</returns>
        RewardedVideoAdPlaybackResult ShowRewardedVideo(string? extra);
    }
}
