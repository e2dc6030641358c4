/*
 * Placement point lookup result: Found is zero, and failures are negative codes from -1 to -5.
 */
namespace EngineInterface.GoInterface
{
    public enum ScenePlacementPointResult
    {
        Found = 0,
        SceneNotLoaded = -1,
        SceneNotFound = -2,
        InvalidQuery = -3,
        NoWalkablePoint = -4,
        NativeError = -5,
    }
}
