/*
 * Result codes for scene collider loading and placement point queries. The only members named for
 * success are 0 and 1 for loading and 0 for placement, and all other members are negative, so a
 * result of 0 or more tests for success.
 */
namespace EngineInterface.GoInterface
{
    public enum SceneColliderLoadResult : int
    {
        Loaded = 0,
        AlreadyLoaded = 1,
        UnsupportedSceneMode = -1,
        SceneNotLoaded = -2,
        SceneNotFound = -3,
        FileNotFound = -4,
        InvalidData = -5,
        NativeError = -6,
    }

    public enum ScenePlacementPointResult : int
    {
        Found = 0,
        SceneNotLoaded = -1,
        SceneNotFound = -2,
        InvalidQuery = -3,
        NoWalkablePoint = -4,
        NativeError = -5,
    }

}
