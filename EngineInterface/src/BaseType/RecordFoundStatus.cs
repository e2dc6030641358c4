/*
 * Carries the outcome of a record lookup: either a hit that holds the record, or the shared
 * NotFound instance whose flag is false and whose record is default. A method can return a T
 * directly to mark a hit through the implicit conversion, and callers test IsFound before reading
 * Record.
 */
using System.Diagnostics.CodeAnalysis;
using EngineInterface.BaseInterface;

namespace EngineInterface.BaseType;

public class RecordFoundStatus<T>
{
    /// <summary>
    /// 查询是否成功命中一条记录
    /// </summary>
    [MemberNotNullWhen(true, nameof(Record))]
    public bool IsFound { get; init; } = false;
    
    public static implicit operator RecordFoundStatus<T>(T record) { return new RecordFoundStatus<T>(record); }

    /// <summary>
    /// 当且仅当 IsFound == true 时保证 Record != null
    /// </summary>
    public T? Record { get; init; } = default;
    
    private RecordFoundStatus() { }
    
    private RecordFoundStatus(T record)
    {
        IsFound = true;
        Record = record;
    }
    
    public static RecordFoundStatus<IListItemRecord> Found(IListItemRecord listItemRecord) { return new(listItemRecord); }
    /// <summary>
    /// One NotFound instance is created per T and reused for every miss; its init-only properties
    /// keep it from being changed after construction.
    /// </summary>
    public static RecordFoundStatus<T> NotFound { get; } = new();
}
