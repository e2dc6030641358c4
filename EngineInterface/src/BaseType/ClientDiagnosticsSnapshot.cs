/*
 * Immutable per-client performance and network counters, compared by value as a record struct.
 */
namespace EngineInterface.BaseType;

public readonly record struct ClientDiagnosticsSnapshot(
	int FramesPerSecond,
	int PingMilliseconds,
	long PhysicalMemoryBytes,
	int DrawCalls,
	long SentBytes,
	long PushedBytes,
	int JankCount
);
