/*
 * Carries the outcome of a mail query: a result code, plus the records on success or an optional
 * error code and text on failure.
 */
using System.Diagnostics.CodeAnalysis;
using EngineInterface.Enum;

namespace EngineInterface.BaseType;

public readonly struct OperationMailQueryResult
{
    public OperationMailResult Result { get; }
    public IReadOnlyList<OperationMailRecord>? Records { get; }
    public int? ErrorCode { get; }
    public string? ErrorInfo { get; }

    /// <summary>
    /// Lets the compiler treat Records as non-null after this check; Success is the only factory
    /// that sets Records.
    /// </summary>
    [MemberNotNullWhen(true, nameof(Records))]
    public bool IsSuccess => Result == OperationMailResult.Success;

    private OperationMailQueryResult(OperationMailResult result, IReadOnlyList<OperationMailRecord>? records, int? errorCode, string? errorInfo)
    {
        Result = result;
        Records = records;
        ErrorCode = errorCode;
        ErrorInfo = errorInfo;
    }

    /// <summary>
    /// Copies the records into an array, enumerating the caller's sequence once here.
    /// </summary>
    public static OperationMailQueryResult Success(IEnumerable<OperationMailRecord> records) =>
        new(OperationMailResult.Success, records.ToArray(), null, null);

    public static OperationMailQueryResult Fail(OperationMailResult result, int? errorCode = null, string? errorInfo = null) =>
        new(result, null, errorCode, errorInfo);
}
