/*
 * Exposes lobby actions through the native lobby imports. Strings going to the native side are
 * passed as UTF-8 bytes, and the current open game is rebuilt from three separate native queries.
 */
extern alias Urho;
using System.Text;
using EngineInterface.BaseType;
using EngineInterface.BaseInterface;
using UrhoClientInterfaceDefinition;
using ClientCaller = global::UrhoClientInterfaceDefinition;

namespace ClientInterfaceDefinition.Service;

internal class ClientLobbyProvider : ILobbyProvider, IQuitCurrentGameProvider
{
    public bool QuitCurrentGame() => ClientCaller.BELRAVELImportLobby.lobby_quit_current_game();

    public bool LeaveAndJoinOpenGame(OpenGameRef openGame)
    {
        // Both strings are encoded with Encoding.UTF8.GetBytes, which throws if MapName or JoinKey
        // is null.
        return ClientCaller.BELRAVELImportLobby.lobby_leave_and_join_open_game(
            Encoding.UTF8.GetBytes(openGame.MapName),
            Encoding.UTF8.GetBytes(openGame.JoinKey));
    }

    public bool TryGetCurrentOpenGameRef(out OpenGameRef openGame)
    {
        string mapName = ClientCaller.BELRAVELImportLobby.lobby_get_current_open_game_map_name().ToString();
        string joinKey = ClientCaller.BELRAVELImportLobby.lobby_get_current_open_game_join_key().ToString();
        // Both a map name and a join key are needed to rejoin; if either is empty or whitespace
        // there is no usable open game, and the session id is never read.
        if (string.IsNullOrWhiteSpace(mapName) || string.IsNullOrWhiteSpace(joinKey))
        {
            openGame = null;
            return false;
        }

        // A session id of 0 or below is treated as unknown and stored as null. The join policy is
        // always GoGame.
        long sessionId = ClientCaller.BELRAVELImportLobby.lobby_get_current_open_game_session_id();
        openGame = new OpenGameRef(
            mapName,
            joinKey,
            sessionId > 0 ? sessionId : null,
            JoinPolicy.GoGame);
        return true;
    }
}
