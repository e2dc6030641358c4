/*
 * Single string-returning request for preparing an animation for a model prefab.
 */
namespace EngineInterface.BaseInterface
{
    public interface IPieAnimationPreparationProvider
    {
        string Request(
            string modelPrefabPath,
            string sourceAnimationPath,
            bool force,
            bool query);
    }
}
