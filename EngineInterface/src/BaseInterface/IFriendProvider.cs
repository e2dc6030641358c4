/*
 * Starts a friend list query tagged by requestId, allows abandoning it, and delivers the snapshot
 * through FriendListArrived.
 */
using EngineInterface.BaseType;

namespace EngineInterface.BaseInterface
{
    public interface IFriendProvider
    {
        FriendQuerySendResult QueryFriendList(long requestId);
        void AbandonFriendList(long requestId);
        event Action<long, FriendListSnapshot> FriendListArrived;
    }
}
