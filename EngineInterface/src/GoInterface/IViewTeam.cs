namespace EngineInterface.GoInterface
{
    /***
     *  @details
     *  IViewTeam is retreived from IViewState.GetTeam() and maintains the lifetime of all the players who belong to the team.
     */
    public interface IViewTeam
	{
		/// <summary>
		/// Same int identifier that IViewPlayer.TeamId and OnTeamChanged carry.
		/// </summary>
		int TeamId { get; } 
	}
}
