/*
 * Result of a batch user-data query for one user, exposing values both as per-type dictionaries
 * keyed by string and as enumerable key-value sets for string, long and blob values.
 */
using System.Collections.Generic;

namespace EngineInterface.BaseInterface
{
    public interface IUserDataBatchQueryResult
    {
        long UserId { get; }

        /// <summary>
        /// [註記] 未來將會廢棄的屬性
        /// </summary>
        Dictionary<string, byte[]> BlobData { get; }

        /// <summary>
        /// [註記] 未來將會廢棄的屬性
        /// </summary>
        Dictionary<string, string> VarCharData { get; }

        /// <summary>
        /// [註記] 未來將會廢棄的屬性
        /// </summary>
        Dictionary<string, long> BigIntData { get; }

        /// <summary>
        /// [註記] 未來將會廢棄的屬性
        /// </summary>
        Dictionary<string, string> Utf8BlobData { get; }

        /// <summary>
        /// [註記] 未來將會廢棄的屬性
        /// </summary>
        Dictionary<string, double> DoubleBlobData { get; }

        /// <summary>
        /// The set views cover only VarChar, BigInt and Blob values; the UTF-8 and double
        /// dictionaries have no set form.
        /// </summary>
        IEnumerable<IKeyValueString> VarCharDataSet { get; }
        IEnumerable<IKeyValueBigInt> BigIntDataSet { get; }
        IEnumerable<IKeyValueBlob> BlobDataSet { get; }

        /// <summary>
        /// Nested key-value shapes; the blob shape offers the bytes both as an array and as a span.
        /// </summary>
        public interface IKeyValueBlob { string Key { get; } byte[] Value { get; } ReadOnlySpan<byte> ValueSpan { get; } }

        public interface IKeyValueString { string Key { get; } string Value { get; } }

        public interface IKeyValueBigInt { string Key { get; } long Value { get; } }
    }
}
