/*
 * Holds the outcome of an operation-mail query as an immutable value: a success carrying the
 * fetched records, or a failure carrying a result code plus optional error code and text.
 * Instances are built only through the Success and Fail factories.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using EngineCommon.Util;

using EngineInterface.Enum;

using System.Linq;

namespace EngineInterface.BaseType;
public readonly struct OperationMailQueryResult
{
    public OperationMailResult Result { get; }
    public IReadOnlyList<OperationMailRecord>? Records { get; }
    public int? ErrorCode { get; }
    public string? ErrorInfo { get; }

    /// <summary>
    /// Tells the compiler that Records is non-null once IsSuccess returns true, so callers can skip
    /// a null check after testing it.
    /// </summary>
    [MemberNotNullWhen(true, nameof(Records))]
    public bool IsSuccess => Result == OperationMailResult.Success;

    private OperationMailQueryResult(
        OperationMailResult result,
        IReadOnlyList<OperationMailRecord>? records,
        int? errorCode,
        string? errorInfo)
    {
        Result = result;
        Records = records;
        ErrorCode = errorCode;
        ErrorInfo = errorInfo;
    }

    public static OperationMailQueryResult Success(IEnumerable<OperationMailRecord> records)
    {
        // ToArray enumerates the sequence once and keeps the copy, so later changes to the
        // caller's source do not alter Records.
        return new OperationMailQueryResult(
            OperationMailResult.Success,
            records.ToArray(),
            null,
            null);
    }

    public static OperationMailQueryResult Fail(
        OperationMailResult result,
        int? errorCode = null,
        string? errorInfo = null)
    {
        // Failures always leave Records null.
        return new OperationMailQueryResult(result, null, errorCode, errorInfo);
    }
}
