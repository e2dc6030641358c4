/*
 * Represents one player slot for the view layer. It combines attribute values pushed in through
 * SetAttribute with player data read live from the player, scene and actor imports. Instances are
 * cached per slot in a static map: GetPlayer creates an instance only when the slot is missing,
 * and the constructor registers it, so a slot gets one ClientPlayer. SetAttribute stores the value
 * before it raises the matching event, so TeamId, IsNeutral and MainActorId already show the new
 * value inside handlers. Controller, UserId and GetUserName query the import on every call;
 * GetSceneHash also does, apart from the local slot number, which it caches.
 */
using EngineCommon;
using EngineCommon.Collection;
using EngineInterface.BaseType;
using EngineInterface.GoInterface;
using GameCore.Struct;
using BELRAVEL.Extension;
using System.Numerics;

namespace ClientInterfaceDefinition.Service;

public class ClientPlayer : IViewPlayer
{
    private readonly int playerId;
    /// <summary>
    /// These are the attribute keys that SetAttribute recognises; other keys are stored but raise
    /// no event.
    /// </summary>
    private const int PLAYER_ATTRIBUTE_NEUTRAL = 15;
    private const int PLAYER_ATTRIBUTE_HERO = 1;
    private const int PLAYER_ATTRIBUTE_TEAM = 3;

    /// <summary>
    /// The local player slot, fetched by GetSceneHash on its first call and reused by this instance
    /// after that.
    /// </summary>
    private int? localPlayerId = null;
    /// <summary>
    /// Returns the cached instance for playerId, or creates one that adds itself to _players in its
    /// constructor.
    /// </summary>
    internal static ClientPlayer GetPlayer(int playerId)
    {
        if (!_players.TryGetValue(playerId, out var player))
            return new ClientPlayer(playerId);
        return player;
    }

    private static readonly ValueKeyDictionary<int, ClientPlayer> _players = new();
    /// <summary>
    /// Holds the latest value for each attribute key passed to SetAttribute.
    /// </summary>
    private readonly ValueKeyDictionary<int, int> keyValuePairs = new();
    private ClientPlayer(int playerId)
    {
        this.playerId = playerId;
        _players.Add(playerId, this);
    }

    public event System.Action<int> OnTeamChanged;//参数为TeamId
    public event System.Action<bool> OnNeutralChanged;//参数为IsNeutral
    public event System.Action<int?> OnMainActorChanged;//参数为MainActorId

    /// <summary>
    /// Events fire even when the value is unchanged. For the neutral key, 0 or a negative value
    /// reports false, while 2 reports true.
    /// </summary>
    internal void SetAttribute(int key, int value)
    {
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
                OnNeutralChanged?.Invoke(value > 0);
                break;
        }
    }
    /// <summary>
    /// Returns 0 until a team attribute has been set.
    /// </summary>
    public int TeamId => keyValuePairs.TryGetValue(PLAYER_ATTRIBUTE_TEAM, out int value) ? value : 0;

    /// <summary>
    /// Returns false both when the attribute is unset and when its stored value is 0 or below.
    /// </summary>
    public bool IsNeutral => keyValuePairs.TryGetValue(PLAYER_ATTRIBUTE_NEUTRAL, out int value) && value > 0;
    /// <summary>
    /// Null until the hero attribute is set; after that it stays non-null, because SetAttribute
    /// always stores an int.
    /// </summary>
    public int? MainActorId => keyValuePairs.TryGetValue(PLAYER_ATTRIBUTE_HERO, out int value) ? value : null;

    public ControllerType Controller
    {
        get
        {
            var info = ClientCaller.BELRAVELImportPlayer.get_player_info(playerId);
            // Only playerType 1 maps to User. Missing info or any other type reports NotInGame.
            if (info?.playerType_ == 1)
            {
                return ControllerType.User;
            }
            return ControllerType.NotInGame;
        }
    }

    /// <summary>
    /// Resolves in three steps: the id from the player info if it exists; otherwise, for the local
    /// slot, get_my_player_info; otherwise a warning is logged and -1 is returned.
    /// </summary>
    public long UserId
    {
        get
        {
            var playerInfo = ClientCaller.BELRAVELImportPlayer.get_player_info(playerId);
            if (playerInfo != null)
            {
                return playerInfo.playerId_;
            }
            if (playerId == ClientCaller.BELRAVELImportPlayer.get_my_player_slot())
            {
                return ClientCaller.BELRAVELImportPlayer.get_my_player_info();
            }
            ClientGame.LogTest(ClientCaller.BELRAVELImportLog.LogLevel.Warn, $"GetUserId failed for player {playerId}, unknown player info, returning -1");
            return -1;
        }
    }

    /// <summary>
    /// The local slot uses the current scene id, and any other slot uses the hash of the scene in
    /// its player info; missing info throws InvalidOperationException. A result of 0 logs a warning
    /// but is still returned.
    /// </summary>
    public int GetSceneHash()
    {
        // ??= assigns only while the field is null, so the import is asked for the slot just once
        // per instance.
        localPlayerId ??= ClientCaller.BELRAVELImportPlayer.get_my_player_slot();

        int sceneHash;
        if (playerId == localPlayerId)
            sceneHash = (int)(ClientCaller.BELRAVELImportScene.get_current_scene_id());
        else
            sceneHash = (int)(ClientCaller.BELRAVELImportPlayer.get_player_info(playerId)
                                         ?? throw new InvalidOperationException($"Invalid player info: {playerId}"))
                                .playerScene_.get_hash();

        if (sceneHash == 0)
        {
            ClientGame.LogTest(ClientCaller.BELRAVELImportLog.LogLevel.Warn, $"GetSceneHash failed for player {playerId}, sceneHash is 0");
        }
        return sceneHash;
    }
    public override string ToString()
    {
        return $"ClientPlayer {playerId}, Team {TeamId}";
    }

    /// <summary>
    /// userId is not used. The name comes from this instance's player info, or UTF8String.Empty
    /// when that info is missing.
    /// </summary>
    public UTF8String GetUserName(long userId)
    {
        return ClientCaller.BELRAVELImportPlayer.get_player_info(playerId)?.playerName_ ?? UTF8String.Empty;
    }

    /// <summary>
    /// Ownership is set only after a successful create. A failed create throws, with the link and
    /// scene hashes in the message.
    /// </summary>
    public IViewAsyncActorController CreateViewAsyncActorController(int linkHash, bool skipBirth, int sceneHash)
    {
        var (isSuccess, actorId, _) = ClientCaller.BELRAVELImportActor.create_actor(linkHash, skipBirth, sceneHash);
        if (!isSuccess)
        {
            throw new Exception($"CreateViewAsyncActor failed with LinkHash: {linkHash}, SceneHash: {sceneHash}");
        }
        ClientCaller.BELRAVELImportActor.actor_set_owner(actorId, playerId);
        return new ClientAsyncActor(actorId);
    }

    /// <summary>
    /// The playerId parameter shadows the field, so the unit is created for the player that is
    /// passed in, which need not be this instance's player. Only rotation.Z is forwarded. linkHash
    /// 0 is rejected before any import call, and a refusal from the import logs a warning and
    /// returns null.
    /// </summary>
    public IViewActor CreatePhysicsViewActor(int unitId, int playerId, int linkHash, int sceneHash, Vector3 position, Vector3 rotation, int componentMask)
    {
        if (linkHash == 0)
            throw new ArgumentException("linkHash can't be 0");

        if (!ClientCaller.BELRAVELImportActor.create_unit_to_be_synchronized(unitId, playerId, linkHash, position.X, position.Y, position.Z,
            sceneHash,
            rotation.Z,
            componentMask))
        {
            ClientGame.LogTest(ClientCaller.BELRAVELImportLog.LogLevel.Warn, $"CreateViewActor failed, unitId {unitId}, playerId{playerId}, linkHash {linkHash}, x {position.X}, y {position.Y}, z {position.Z}, sceneHash {sceneHash}, componentMask {componentMask}");
            return null;
        }
        return new ClientActor(unitId);
    }
}
