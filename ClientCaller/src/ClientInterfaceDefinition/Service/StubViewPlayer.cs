/*
 * Provides a client-side player that satisfies IViewPlayer, with instances shared per player id
 * through a static registry. Team, neutral and main-actor state can be set through internal
 * methods that also raise the matching change events. Scene lookup and actor creation go through
 * the ClientCaller import calls, and each created actor is assigned to this player before being
 * wrapped.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using EngineCommon;
using EngineInterface.BaseType;
using EngineInterface.GoInterface;
using UrhoClientInterfaceDefinition;
using Vector3 = System.Numerics.Vector3;

namespace ClientInterfaceDefinition.Service
{
    /// <summary>
    /// Client-only fake player honoring the GoInterface.IViewPlayer contract.
    ///
    /// Keeps an in-process registry of players and routes actor creation
    /// through the UrhoClientInterfaceDefinition.ClientCaller glue.
    /// </summary>
    internal class StubViewPlayer : IViewPlayer
    {
        public event Action<int> OnTeamChanged;
        public event Action<bool> OnNeutralChanged;
        public event Action<int?> OnMainActorChanged;

        /// <summary>
        /// Shared by all instances and filled only by GetOrCreate, so players built with the
        /// constructor directly are not registered.
        /// </summary>
        private static readonly Dictionary<int, StubViewPlayer> _players = new();

        public StubViewPlayer(int playerId)
        {
            Id = playerId;
        }

        /// <summary>
        /// Repeated calls with the same id return the same object, so event subscribers and state
        /// stay attached to one instance.
        /// </summary>
        public static StubViewPlayer GetOrCreate(int playerId)
        {
            if (!_players.TryGetValue(playerId, out var player))
            {
                player = new StubViewPlayer(playerId);
                _players[playerId] = player;
            }

            return player;
        }

        public int Id { get; }

        /// <summary>
        /// Derived from Id, so player 3 reports user id 103.
        /// </summary>
        public long UserId => 100 + Id;

        public ControllerType Controller { get; set; }

        public int TeamId { get; set; }

        public bool IsNeutral { get; set; }

        public int? MainActorId { get; set; }

        /// <summary>
        /// Assigning TeamId directly raises no event, so callers who need notification use this
        /// method; the other two setters follow the same pattern.
        /// </summary>
        internal void SetTeam(int teamId)
        {
            TeamId = teamId;
            OnTeamChanged?.Invoke(teamId);
        }

        internal void SetNeutral(bool neutral)
        {
            IsNeutral = neutral;
            OnNeutralChanged?.Invoke(neutral);
        }

        internal void SetMainActorId(int? actorId)
        {
            MainActorId = actorId;
            OnMainActorChanged?.Invoke(actorId);
        }

        public int GetSceneHash()
        {
            uint sceneId = ClientCaller.BELRAVELImportScene.get_current_scene_id();
            // A zero scene id is only logged, then still returned as hash 0.
            if (sceneId == 0)
            {
                ClientGame.LogTest(ClientCaller.BELRAVELImportLog.LogLevel.Warn, $"Client-only StubViewPlayer failed to get current scene for player {Id}");
            }

            return (int)sceneId;
        }

        public UTF8String GetUserName(long userId)
        {
            // The name is the decimal text of the id, so 103 becomes "103".
            return new UTF8String(userId.ToString());
        }

        public IViewActor CreatePhysicsViewActor(int unitId, int playerId,
            int linkHash, int sceneHash, Vector3 position, Vector3 rotation, int componentMask)
        {
            return null;
        }

        public IViewAsyncActorController CreateViewAsyncActorController(int linkHash, bool skipBirth, int sceneHash)
        {
            if (linkHash == 0)
            {
                throw new ArgumentException("linkHash can't be 0", nameof(linkHash));
            }

            // A zero sceneHash falls back to the current scene, which may itself be 0.
            int resolvedSceneHash = sceneHash == 0 ? GetSceneHash() : sceneHash;
            (bool success, int actorId, int _) = ClientCaller.BELRAVELImportActor.create_actor(linkHash, skipBirth, resolvedSceneHash);
            if (!success)
            {
                throw new Exception($"CreateViewAsyncActor failed in client-only mode with LinkHash: {linkHash}, SceneHash: {resolvedSceneHash}");
            }

            // Ownership is set only after creation succeeds, so a failed create never reaches this
            // call.
            ClientCaller.BELRAVELImportActor.actor_set_owner(actorId, Id);
            return new ClientAsyncActor(actorId);
        }
    }
}
