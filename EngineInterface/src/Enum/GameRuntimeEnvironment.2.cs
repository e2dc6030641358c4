/*
 * Runtime mode of the game; Unknown is the zero default.
 */
namespace EngineInterface.Enum
{
    public enum GameRuntimeEnvironment
    {
        Unknown = 0,
        Debug = 1,
        Test = 2,
        Formal = 3,
    }
}
