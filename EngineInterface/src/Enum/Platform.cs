/*
 * Runtime platforms numbered from Windows (0) upward, with Unknown last at 10.
 */
namespace EngineInterface.Enum
{
    public enum Platform : int
    {
        Windows,
        EditorMobileSimulation,
        Android,
        iOS,
        macOS,
        tvOS,
        Linux,
        Browser,
        RaspberryPi,
        WeChatMiniProgram,
        Unknown,
    }
}
