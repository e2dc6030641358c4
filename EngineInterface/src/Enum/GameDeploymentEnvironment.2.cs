/*
 * Deployment stage of the game, with Unknown as the zero default.
 */
namespace EngineInterface.Enum
{
    public enum GameDeploymentEnvironment
    {
        Unknown = 0,
        Master = 1,
        Alpha = 2,
        Production = 3,
    }
}
