/*
 * Reads the current open game reference, or leaves and joins another open game.
 */
using EngineInterface.BaseType;

namespace EngineInterface.BaseInterface
{
    public interface ILobbyProvider
    {
        bool LeaveAndJoinOpenGame(OpenGameRef openGame);
        bool TryGetCurrentOpenGameRef(out OpenGameRef openGame);
    }
}
