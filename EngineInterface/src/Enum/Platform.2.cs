/*
 * Target platforms numbered 0 to 10. Windows is zero, so an unset value reads as Windows rather
 * than Unknown.
 */
namespace EngineInterface.Enum
{
    public enum Platform
    {
        Windows = 0,
        EditorMobileSimulation = 1,
        Android = 2,
        iOS = 3,
        macOS = 4,
        tvOS = 5,
        Linux = 6,
        Browser = 7,
        RaspberryPi = 8,
        WeChatMiniProgram = 9,
        Unknown = 10,
    }
}
