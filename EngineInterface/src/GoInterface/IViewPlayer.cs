using EngineCommon;
using EngineInterface.BaseType;
using EngineInterface.Enum;
using System;
using System.Numerics;

namespace EngineInterface.GoInterface
{
    /***
     *	generally control component is supposed to be attached to a human player.
     *
     *  IViewPlayer is retreived from handle  inside IViewState
     */
    public interface IViewPlayer
    {
        IViewActor CreatePhysicsViewActor(int unitId, int playerId, int linkHash, int sceneHash, Vector3 position, Vector3 rotation, int componentMask);

        IViewAsyncActorController CreateViewAsyncActorController(Int32 linkHash, bool skipBirth, Int32 sceneHash);

        int TeamId { get; }

        bool IsNeutral { get; }

        /// <summary>
        /// Null means no main actor. OnMainActorChanged passes int? too, so handlers must accept
        /// null.
        /// </summary>
        int? MainActorId { get; }

        UTF8String GetUserName(long userId);

        event Action<int> OnTeamChanged;
        event Action<bool> OnNeutralChanged;
        event Action<int?> OnMainActorChanged;
        int GetSceneHash();
        ControllerType Controller { get; }
        /// <summary>
        /// A long, matching the userId that GetUserName takes.
        /// </summary>
        long UserId { get; }

    }

}
