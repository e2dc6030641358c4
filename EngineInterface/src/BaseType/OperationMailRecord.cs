/*
 * Immutable data record for a mail entry with identifiers, title, body, sender, attachment, a
 * start and end time, and targeting and source fields, all set through init accessors. Every
 * string member defaults to empty rather than null, so readers can use them without null checks.
 */
using System;

namespace EngineInterface.BaseType;

public sealed record OperationMailRecord
{
    public long    Id               { get; init; }
    public long    AdminEmailId     { get; init; }
    public string  Uuid             { get; init; } = string.Empty;
    public string  Title            { get; init; } = string.Empty;
    public string  Content          { get; init; } = string.Empty;
    public string  SenderName       { get; init; } = string.Empty;
    public int     ContentType      { get; init; }
    public string  Attachment       { get; init; } = string.Empty;
    public int     ReceiveType      { get; init; }
    public DateTime StartTime       { get; init; }
    public DateTime EndTime         { get; init; }
    public bool    IncludeNewPlayer { get; init; }
    public int     Source           { get; init; }
    public string  Env              { get; init; } = string.Empty;
}
