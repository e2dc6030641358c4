/*
 * Exposes only a team id, matching IViewPlayer.TeamId.
 */
namespace EngineInterface.GoInterface
{
    public interface IViewTeam
    {
        public int TeamId { get; }
    }
}
