/*
 * Moves to another open game by reference, or reads the current game's reference through a Try
 * getter.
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
