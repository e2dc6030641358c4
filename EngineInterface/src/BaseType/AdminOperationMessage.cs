/*
 * Init-only message carrying a required operation name, optional session id, and text and bytes
 * that default to empty.
 */
namespace EngineInterface.BaseType;

public sealed class AdminOperationMessage
{
    public required string Operation { get; init; }

    public long? GameSessionId { get; init; }

    public string Content { get; init; } = string.Empty;

    public byte[] RawMessage { get; init; } = [];
}
