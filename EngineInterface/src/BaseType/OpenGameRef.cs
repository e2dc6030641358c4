namespace EngineInterface.BaseType;

/// <summary>Reference to a established game. Joining will connect to the existing session.</summary>
/// <param name="JoinKey">A user-provided key used to join this session. Example: Game Room Code</param>
/// <param name="GameSessionId">Storage ID of this map instance</param>
public sealed record OpenGameRef(
	string MapName,
	string JoinKey,
	long? GameSessionId = null,
	JoinPolicy JoinPolicy = JoinPolicy.Open);
