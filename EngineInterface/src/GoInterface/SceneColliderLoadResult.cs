/*
 * Collider load outcomes: Loaded is 0, AlreadyLoaded is 1, and failures take negative codes from
 * -1 to -6.
 */
namespace EngineInterface.GoInterface
{
    public enum SceneColliderLoadResult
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
}
