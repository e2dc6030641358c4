/*
 * View-side player. It creates physics view actors and async actor controllers, and reports team,
 * neutrality and main actor along with their change events. It resolves user names by id and
 * exposes the scene hash, controller kind and user id.
 */
using EngineCommon;
using EngineInterface.BaseType;
using System;
using System.Numerics;

namespace EngineInterface.GoInterface
{
    public interface IViewPlayer
    {
        public IViewActor CreatePhysicsViewActor(int unitId, int playerId, int linkHash, int sceneHash, Vector3 position, Vector3 rotation, int componentMask);
        public IViewAsyncActorController CreateViewAsyncActorController(int linkHash, bool skipBirth, int sceneHash);
        public int TeamId { get;   }
        public bool IsNeutral { get;   }
        public int? MainActorId { get;   }
        public UTF8String GetUserName(long userId);
        public event Action<int> OnTeamChanged;
        public event Action<bool> OnNeutralChanged;
        public event Action<int?> OnMainActorChanged;
        public int GetSceneHash();
        public ControllerType Controller {  get; }
        public long UserId { get; }
    }    
}
