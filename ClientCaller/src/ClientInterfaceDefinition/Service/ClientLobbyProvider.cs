/*
 * Wraps the native lobby calls that quit, switch and inspect the current open game, encoding map
 * names and join keys as UTF-8.
 */
using System.Text;
using ClientCaller;
using EngineCommon;
using EngineInterface.BaseInterface;
using EngineInterface.BaseType;

namespace ClientInterfaceDefinition.Service;

internal class ClientLobbyProvider : ILobbyProvider, IQuitCurrentGameProvider
{
    public bool QuitCurrentGame()
    {
        return ClientCaller.BELRAVELImportLobby.lobby_quit_current_game();
    }

    public bool LeaveAndJoinOpenGame(OpenGameRef openGame)
    {
        return ClientCaller.BELRAVELImportLobby.lobby_leave_and_join_open_game(
            (UTF8String)Encoding.UTF8.GetBytes(openGame.MapName),
            (UTF8String)Encoding.UTF8.GetBytes(openGame.JoinKey));
    }

    public bool TryGetCurrentOpenGameRef(out OpenGameRef openGame)
    {
        var mapName = ClientCaller.BELRAVELImportLobby.lobby_get_current_open_game_map_name().ToString();
        var joinKey = ClientCaller.BELRAVELImportLobby.lobby_get_current_open_game_join_key().ToString();
        // A blank map name or join key means there is no open game: the out value is set to null
        // and false is returned.
        if (string.IsNullOrWhiteSpace(mapName) || string.IsNullOrWhiteSpace(joinKey))
        {
            openGame = null!;
            return false;
        }

        // A session id of zero or less becomes null, and the join policy is always Open.
        var sessionId = ClientCaller.BELRAVELImportLobby.lobby_get_current_open_game_session_id();
        openGame = new OpenGameRef(
            mapName,
            joinKey,
            sessionId > 0 ? sessionId : null,
            JoinPolicy.Open);
        return true;
    }
}
