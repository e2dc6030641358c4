/*
 * Switches native cache refresh on or off for one entry, chosen by cache kind and link id.
 */
namespace EngineInterface.BaseInterface
{
    public interface IGameDataNativeCacheProvider
    {
        void SetNativeCacheRefresh(GameDataNativeCacheKind kind, int linkId, bool refresh);
    }
}
