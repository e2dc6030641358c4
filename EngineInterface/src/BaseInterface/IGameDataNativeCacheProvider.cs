/*
 * Lets callers mark a native cache entry, chosen by data kind and link id, for refresh or not.
 */
namespace EngineInterface.BaseInterface
{
    public enum GameDataNativeCacheKind
    {
        Unit,
        Actor,
        ActorModel,
        ActorSound,
        ActorEffect,
        AdvancedAnimation,
    }

    public interface IGameDataNativeCacheProvider
    {
        void SetNativeCacheRefresh(GameDataNativeCacheKind kind, int linkId, bool refresh);
    }
}
