/*
 * One user's batch query result. Typed data is exposed both as enumerable key/value sequences,
 * through the nested interfaces, and as string-keyed dictionaries.
 */
using System;
using System.Collections.Generic;

namespace EngineInterface.BaseInterface;

public interface IUserDataBatchQueryResult
{
    public interface IKeyValueString
    {
        string Key { get; }
        string Value { get; }
    }
    public interface IKeyValueBigInt
    {
        string Key { get; }
        long Value { get; }
    }
    public interface IKeyValueBlob
    {
        string Key { get; }
        byte[] Value { get; }
        /// <summary>
        /// Blob values are offered both as a byte array and as a read-only span view.
        /// </summary>
        ReadOnlySpan<byte> ValueSpan { get; }
    }
    public long UserId { get; }
    public IEnumerable<IKeyValueBigInt> BigIntDataSet { get; }
    public IEnumerable<IKeyValueBlob> BlobDataSet { get; }
    public IEnumerable<IKeyValueString> VarCharDataSet { get; }
    public Dictionary<string, byte[]> BlobData { get; }
    public Dictionary<string, string> VarCharData { get; }
    public Dictionary<string, long> BigIntData { get; }
    /// <summary>
    /// The UTF-8 and double blob dictionaries are declared nullable, unlike the other three
    /// dictionaries.
    /// </summary>
    public Dictionary<string, string>? Utf8BlobData { get; }
    public Dictionary<string, double>? DoubleBlobData { get; }
}
