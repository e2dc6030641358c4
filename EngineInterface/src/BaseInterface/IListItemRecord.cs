/*
 * Read-only view of one cloud list item, identified by user, list key and item id, with a byte
 * payload. Default interface members decode that payload: Utf8Value and DoubleValue convert it
 * unconditionally, while the TryGet methods first check the self-described ValueType and return an
 * empty string or zero when it does not match.
 */
using EngineInterface.BaseType;
using System;

namespace EngineInterface.BaseInterface
{
    public interface IListItemRecord
    {
        long UserId { get; }
        string ListKey { get; }
        long ItemUUID { get; }
        byte[] Value { get; }
        ReadOnlySpan<byte> ValueSpan { get; }
        DateTime LastUpdateTime { get; }

        /// <summary>
        /// 值的自描述類型, 預設為原始資料
        /// </summary>
        public CloudDataListItemValueType ValueType => CloudDataListItemValueType.Raw;

        /// <summary>
        /// 以 UTF-8 解碼的值
        /// </summary>
        public string Utf8Value => System.Text.Encoding.UTF8.GetString(ValueSpan);

        /// <summary>
        /// 以 double 解碼的值, 資料長度必須為 8 bytes
        /// </summary>
        public double DoubleValue
        {
            get
            {
                ReadOnlySpan<byte> span = ValueSpan;
                // Any length other than 8 throws; a 4-byte payload, for example, is rejected
                // instead of being read.
                if (span.Length != sizeof(double))
                    throw new InvalidOperationException(
                        $"Cannot decode list item value as double because payload length is {span.Length}, expected {sizeof(double)}.");

                // BitConverter reads the 8 bytes in the machine's byte order.
                return BitConverter.ToDouble(span);
            }
        }

        public bool TryGetUtf8Value(out string value)
        {
            // ValueType defaults to Raw, so this returns false unless the implementing type
            // supplies its own ValueType.
            if (ValueType != CloudDataListItemValueType.Utf8)
            {
                value = string.Empty;
                return false;
            }

            value = Utf8Value;
            return true;
        }

        public bool TryGetDoubleValue(out double value)
        {
            // Checking both type and length first means DoubleValue cannot throw when called from
            // here.
            if (ValueType != CloudDataListItemValueType.Double || ValueSpan.Length != sizeof(double))
            {
                value = 0d;
                return false;
            }

            value = DoubleValue;
            return true;
        }
    }
}
