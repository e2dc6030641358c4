using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace EngineInterface.Enum;

/// <summary>
/// Pairs a status with data. Success depends only on the status equalling Success; the T
/// constructor always sets Success, while the status constructor leaves Data at default.
/// </summary>
public readonly struct UserCloudDataResult<T>
{
    private readonly UserCloudDataResult _result;
    private readonly T? _data;
    [MemberNotNullWhen(true, nameof(Data))]
    public bool IsSuccess
    {[MemberNotNullWhen(true, nameof(Data))]
        get => Result == UserCloudDataResult.Success;
    }

    /// <summary>
    /// allow logic usage of the composite type exactly like <see cref="UserCloudDataResult"/>
    /// </summary>
    /// <param name="result">the result passed</param>
    [MemberNotNullWhen(true, nameof(Data))]
    public static bool operator true(UserCloudDataResult<T> result) => result.IsSuccess;
    /// <summary>
    /// allow logic usage of the composite type exactly like <see cref="UserCloudDataResult"/>
    /// </summary>
    /// <param name="result">the result passed</param>

    [MemberNotNullWhen(false, nameof(Data))]
    public static bool operator false(UserCloudDataResult<T> result) => !result.IsSuccess;

    public UserCloudDataResult Result => _result;
    /// <summary>
    /// On failure this is default(T), not an error; check IsSuccess first.
    /// </summary>
    public T? Data => _data;

    public UserCloudDataResult(T data)
    {
        _result = UserCloudDataResult.Success;
        _data = data;
    }

    public UserCloudDataResult(UserCloudDataResult result)
    {
        // A failure carries no data, even when the status passed is Success.
        _data = default!;
        _result = result;
    }

    /// <summary>
    /// create a result from the given status
    /// </summary>
    public static implicit operator UserCloudDataResult<T>(UserCloudDataResult result) => new(result);
    /// <summary>
    /// create a result assuming its successful
    /// </summary>
    public static implicit operator UserCloudDataResult<T>(T data) => new(data);

    /// <summary>
    /// the success state
    /// </summary>
    public static implicit operator UserCloudDataResult(UserCloudDataResult<T> result) => result.Result;
    /// <summary>
    /// the data in this result is regardless of a success or failure, it's always read
    /// </summary>
    public static implicit operator T?(UserCloudDataResult<T> result) => result.Data;

    #region reference impls - not generated (non-partial type)
    public override string ToString()
    {
        if (!IsSuccess)
            return $"{Result}";
        return $"{Data}";
    }

    public override int GetHashCode()
    {
        // Kept in step with Equals: failures hash by status, successes by Data, with null Data
        // hashing to 0.
        if (!IsSuccess)
            return Result.GetHashCode();
        return Data?.GetHashCode() ?? 0;
    }

    public override bool Equals(object? obj)
    {
        if (obj is not UserCloudDataResult<T> result)
            return false;
        // Failures compare by status only and successes by Data only, so two successes with equal
        // Data are equal.
        if (IsSuccess != result.IsSuccess)
            return false;
        if (!IsSuccess)
            return Result == result.Result;
        return EqualityComparer<T>.Default.Equals(Data, result.Data);
    }

    public static bool operator ==(UserCloudDataResult<T> left, UserCloudDataResult<T> right)
        => left.Equals(right);

    public static bool operator !=(UserCloudDataResult<T> left, UserCloudDataResult<T> right)
        => !(left == right);
    #endregion
}
