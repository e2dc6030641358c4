/*
 * Tells the native game-config layer whether the cached copy of a given table row should be
 * refreshed. Each managed cache kind is translated to the native table type, then both the type
 * and the link id are passed as unsigned numbers.
 */
extern alias Urho;
using System;
using EngineInterface.BaseInterface;
using UrhoClientInterfaceDefinition;
using ClientCaller = global::UrhoClientInterfaceDefinition;

namespace ClientInterfaceDefinition.Service;

internal sealed class ClientGameDataNativeCacheProvider : IGameDataNativeCacheProvider
{
    public void SetNativeCacheRefresh(GameDataNativeCacheKind kind, int linkId, bool refresh)
    {
        // linkId is cast to uint, so a negative id wraps around, for example -1 becomes
        // 4294967295.
        ClientCaller.BELRAVELImportGameConfig.set_table_dirty((uint)GetTableType(kind), (uint)linkId, refresh);
    }

    private static ClientCaller.GameConfig.ETableType GetTableType(GameDataNativeCacheKind kind)
    {
        // Only these six kinds are mapped; any other value throws ArgumentOutOfRangeException
        // before the native call is made.
        return kind switch
        {
            GameDataNativeCacheKind.UnitTable => ClientCaller.GameConfig.ETableType.UnitTable,
            GameDataNativeCacheKind.ActorTable => ClientCaller.GameConfig.ETableType.ActorTable,
            GameDataNativeCacheKind.ActorModelTable => ClientCaller.GameConfig.ETableType.ActorModelTable,
            GameDataNativeCacheKind.ActorSoundTable => ClientCaller.GameConfig.ETableType.ActorSoundTable,
            GameDataNativeCacheKind.ActorEffectTable => ClientCaller.GameConfig.ETableType.ActorEffectTable,
            GameDataNativeCacheKind.AdvancedAnimationTable => ClientCaller.GameConfig.ETableType.AdvancedAnimationTable,
            _ => throw new ArgumentOutOfRangeException(nameof(kind), kind, null)
        };
    }
}
