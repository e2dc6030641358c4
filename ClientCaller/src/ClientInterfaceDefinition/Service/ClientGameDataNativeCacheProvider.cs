/*
 * Marks native configuration tables for refresh. It translates a cache kind into the native table
 * type and passes that type, the link id and the flag to set_table_dirty.
 */
using ClientCaller;
using EngineInterface.BaseInterface;
using GameConfig = ClientCaller.GameConfig;

namespace ClientInterfaceDefinition.Service;

internal sealed class ClientGameDataNativeCacheProvider : IGameDataNativeCacheProvider
{
    public void SetNativeCacheRefresh(GameDataNativeCacheKind kind, int linkId, bool refresh)
    {
        // Both the table type and linkId are cast to uint for the native call.
        ClientCaller.BELRAVELImportGameConfig.set_table_dirty(
            (uint)GetTableType(kind),
            (uint)linkId,
            refresh);
    }

    private static GameConfig.ETableType GetTableType(GameDataNativeCacheKind kind)
    {
        // Only the six listed kinds are mapped. Any other kind throws ArgumentOutOfRangeException
        // before the native call is made.
        return kind switch
        {
            GameDataNativeCacheKind.Unit => GameConfig.ETableType.UnitTable,
            GameDataNativeCacheKind.Actor => GameConfig.ETableType.ActorTable,
            GameDataNativeCacheKind.ActorModel => GameConfig.ETableType.ActorModelTable,
            GameDataNativeCacheKind.ActorSound => GameConfig.ETableType.ActorSoundTable,
            GameDataNativeCacheKind.ActorEffect => GameConfig.ETableType.ActorEffectTable,
            GameDataNativeCacheKind.AdvancedAnimation => GameConfig.ETableType.AdvancedAnimationTable,
            _ => throw new ArgumentOutOfRangeException(nameof(kind), kind, null),
        };
    }
}
