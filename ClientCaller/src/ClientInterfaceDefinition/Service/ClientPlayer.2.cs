/*
 * Represents one player on the client. Instances are cached per player id, so events and attribute
 * values are shared by every caller. Attribute updates arrive through SetAttribute, which stores
 * the value in a per-player dictionary and raises the matching change event. The team, neutral and
 * main-actor properties read that dictionary. User id, scene, name and controller type are fetched
 * from native player info on each read. The class can also create actors owned by, or synchronised
 * for, this player.
 */
extern alias Urho;
using System;
using EngineCommon;
using EngineCommon.Collection;
using ClientInterfaceDefinition.Service;
using EngineInterface.BaseType;
using EngineInterface.GoInterface;
using Microsoft.Extensions.Logging;
using BELRAVEL.Extension;
using UrhoClientInterfaceDefinition;
using ClientCaller = global::UrhoClientInterfaceDefinition;

namespace ClientInterfaceDefinition.Service;

public class ClientPlayer: IViewPlayer
{
    private readonly int  playerId;
    /// <summary>
    /// One instance per player id, added by the constructor; no code in this class removes entries.
    /// </summary>
    private static readonly ValueKeyDictionary<int, ClientPlayer> _players = new ValueKeyDictionary<int, ClientPlayer>();

    internal static ClientPlayer GetPlayer(int playerId)
    {
        // The constructor registers the new instance in _players, so the next call with the same
        // id returns it.
        return _players.TryGetValue(playerId, out var player) ? player : new ClientPlayer(playerId);
    }

    /// <summary>
    /// The latest value for each attribute key, written only by SetAttribute.
    /// </summary>
    private readonly ValueKeyDictionary<int, int> keyValuePairs = new ValueKeyDictionary<int,int>();
    private ClientPlayer(int playerId)
    {
        this.playerId = playerId;
        // Dictionary Add is used, which throws on a duplicate id; GetPlayer only constructs when
        // the id is not present.
        _players.Add(playerId,this);
    }
    

    public event Action<int> OnTeamChanged;
    public event Action<bool> OnNeutralChanged;
    public event Action<int?> OnMainActorChanged;
    
    internal  void SetAttribute(int key, int value)
    {
        // The value is stored before the event is raised, so handlers that read TeamId, IsNeutral
        // or MainActorId see the new value. Keys without a case are stored silently.
        keyValuePairs[key] = value;
        switch (key)
        {
            case PLAYER_ATTRIBUTE_TEAM:
                OnTeamChanged?.Invoke(value);
                break;
            case PLAYER_ATTRIBUTE_HERO:
                OnMainActorChanged?.Invoke(value);
                break;
            case PLAYER_ATTRIBUTE_NEUTRAL:
                // Any positive value counts as neutral; 0 or a negative value means not neutral.
                OnNeutralChanged?.Invoke(value > 0);
                break;
        }
    }
    
    /// <summary>
    /// Returns 0 until a team attribute has been received.
    /// </summary>
    public int TeamId => keyValuePairs.TryGetValue(PLAYER_ATTRIBUTE_TEAM, out var teamId) ? teamId : 0;
    public bool IsNeutral => keyValuePairs.TryGetValue(PLAYER_ATTRIBUTE_NEUTRAL, out var isNeutral) && isNeutral > 0;
    public int? MainActorId
    {
        get
        {
            // Key 1 is the same key as PLAYER_ATTRIBUTE_HERO; before any hero attribute arrives
            // the result is null.
            return keyValuePairs.TryGetValue(1, out var heroId) ? heroId : null;
        }
    }
    
    /// <summary>
    /// A playerType_ of 1 means AI. Any other value, or no player info at all, gives Human.
    /// </summary>
    public ControllerType Controller =>
        ClientCaller.BELRAVELImportPlayer.get_player_info(playerId)?.playerType_ switch
        {
            1 => ControllerType.AI,
            _ => ControllerType.Human
        };

    private const int PLAYER_ATTRIBUTE_NEUTRAL = 15;
    private const int PLAYER_ATTRIBUTE_HERO = 1;
    private const int PLAYER_ATTRIBUTE_TEAM = 3;

    public long UserId
    {
        get
        {
            var data = ClientCaller.BELRAVELImportPlayer.get_player_info(playerId);
            if (null != data)
            {
                return data.playerId_;
            }
            else
            {
                // Without player info, only the local player can still be answered, through
                // get_my_player_info; any other player logs a warning and gets -1.
                if (playerId == ClientCaller.BELRAVELImportPlayer.get_my_player_slot())
                {
                    return ClientCaller.BELRAVELImportPlayer.get_my_player_info();
                }

                ClientGame.LogTest((int)LogLevel.Warning, $"GetUserId failed for player {playerId}, unknown player info, returning -1");
                return -1;
            }
        }
    }

    /// <summary>
    /// The local slot is fetched once per instance on the first GetSceneHash call and reused after
    /// that.
    /// </summary>
    private int? localPlayerId = null;
    
    public int GetSceneHash()
    {
        localPlayerId ??= ClientCaller.BELRAVELImportPlayer.get_my_player_slot();
        
        int sceneHash;
        // The local player's scene comes from the current scene id. Other players need native
        // player info and throw InvalidOperationException when it is missing.
        if (playerId == localPlayerId)
        {
            sceneHash = (int)ClientCaller.BELRAVELImportScene.get_current_scene_id();
        }
        else
        {
            var scene = ClientCaller.BELRAVELImportPlayer.get_player_info(playerId) ?? throw new InvalidOperationException($"Invalid player info: {playerId}");
            sceneHash = (int)scene.playerScene_.get_hash();
        }

        // A hash of 0 means the scene is unknown; it is logged as a warning but still returned to
        // the caller.
        if (sceneHash == 0)
        {
            ClientGame.LogTest((int)LogLevel.Warning, $"GetSceneHash failed for player {playerId}, sceneHash is 0");
        }

        return sceneHash;
    }

    public override string ToString() => $"ClientPlayer {playerId}, Team {TeamId}";

    public UTF8String GetUserName(long userId)
    {
        // The name is read from this player's native info; without info the result is
        // UTF8String.Empty.
        return ClientCaller.BELRAVELImportPlayer.get_player_info(playerId)?.playerName_ ?? UTF8String.Empty;
    }

    public IViewAsyncActorController CreateViewAsyncActorController(int linkHash, bool skipBirth, int sceneHash)
    {
        // On native failure this throws instead of returning null. On success the new actor is
        // assigned to this player before it is wrapped.
        var (success, actorId, error) = ClientCaller.BELRAVELImportActor.create_actor(linkHash, skipBirth, sceneHash);
        if (!success)
        {
            throw new Exception($"CreateViewAsyncActor failed with LinkHash: {linkHash}, SceneHash: {sceneHash}");
        }

        ClientCaller.BELRAVELImportActor.actor_set_owner(actorId,playerId);
        return new ClientAsyncActor(actorId);
    }

    public IViewActor CreatePhysicsViewActor(int unitId, int playerId, int linkHash, int sceneHash, System.Numerics.Vector3 position, System.Numerics.Vector3 rotation, int componentMask)
    {
        // A link hash of 0 is rejected before any native call.
        if (linkHash == 0)
        {
            throw new ArgumentException("linkHash can't be 0");
        }
        // Uses the playerId argument, not this player's own id, and passes only the Z component of
        // rotation. On native failure it logs a warning and returns null.
        if (!ClientCaller.BELRAVELImportActor.create_unit_to_be_synchronized(unitId, playerId, linkHash, position.X, position.Y, position.Z, sceneHash, rotation.Z, componentMask))
        {
            ClientGame.LogTest((int)LogLevel.Warning, $"CreateViewActor failed, unitId {unitId}, playerId{playerId}, linkHash {linkHash}, x {position.X}, y {position.Y}, z {position.Z}, sceneHash {sceneHash}, componentMask {componentMask}");
            return null;
        }

        // The wrapper is built from the caller's unitId, since the native call returns only
        // success or failure.
        return new ClientActor(unitId);
    }
}
