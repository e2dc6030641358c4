/*
 * Holds a team id as an immutable IViewTeam, which can only be constructed inside this assembly.
 */
namespace ClientInterfaceDefinition.Service;

using EngineInterface.GoInterface;

public class ClientTeam : IViewTeam
{
    internal ClientTeam(int teamId)
    {
        TeamId = teamId;
    }

    public int TeamId { get; }
}
