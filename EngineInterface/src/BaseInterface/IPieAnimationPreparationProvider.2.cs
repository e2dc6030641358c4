/*
 * Declares a single string-returning request taking a prefab path, an animation path and two
 * flags.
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
