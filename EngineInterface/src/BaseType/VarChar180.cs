/*
 * Holds a cloud-data key as UTF-8 bytes capped at 180 bytes. The string, byte-span and UTF8String
 * constructors reject empty input and cut longer input back to a character boundary at or below
 * the cap, so truncation never splits a multi-byte character. Implicit conversions let strings,
 * spans and UTF8String values be passed where a VarChar180 is expected, and convert back to
 * UTF8String.
 */
using EngineCommon;

namespace EngineInterface.BaseType
{
    public readonly partial struct VarChar180
    {
        public readonly byte[] Bytes;
        public const int MaxLength = 180;

        public VarChar180(string value)
        {
            // Null, empty and whitespace-only strings throw ArgumentException, so a key built from
            // a string always has visible content.
            if (string.IsNullOrWhiteSpace(value))
                throw new ArgumentException("VarChar180 cannot be null, empty, or whitespace", nameof(value));

            // UTF-8 保留字串長度
            byte[] validBytes = System.Text.Encoding.UTF8.GetBytes(value);
            // The cap counts UTF-8 bytes, not characters: 100 characters of 2 bytes each make 200
            // bytes and are truncated.
            if (validBytes.Length > MaxLength) // 進行截斷
            {
                int validLength = GetValidUtf8Length(validBytes, MaxLength);
                this.Bytes = validBytes.AsSpan(0, validLength).ToArray(); // 截斷
            }
            else
                this.Bytes = validBytes;
        }

        public VarChar180(ReadOnlySpan<byte> span)
        {
            // Only emptiness is checked here; a span of spaces is accepted, unlike in the string
            // and UTF8String constructors.
            if (span.IsEmpty)
                throw new ArgumentException("VarChar180 cannot be empty", nameof(span));

            if (span.Length > MaxLength)
            {
                // 截斷 確保截斷後的數據是有效的 UTF-8 序列
                int validLength = GetValidUtf8Length(span, MaxLength);
                var truncatedSpan = span.Slice(0, validLength);
                Bytes = truncatedSpan.ToArray();
            }
            else
                Bytes = span.ToArray();
        }

        public VarChar180(UTF8String uTF8String)
        {
            if (uTF8String.IsNullOrEmpty)
                throw new ArgumentException("VarChar180 cannot be null or empty, it will be used as cloud data key", nameof(uTF8String));
            // Decodes the bytes to also reject whitespace-only keys, matching the string
            // constructor's rule.
            if (string.IsNullOrWhiteSpace(uTF8String.ToString()))
                throw new ArgumentException("VarChar180 cannot contain only whitespace, it will be used as cloud data key", nameof(uTF8String));

            var utf8Bytes = uTF8String.Bytes;
            if (utf8Bytes?.Length > MaxLength) // 進行截斷
            {
                int validLength = GetValidUtf8Length(utf8Bytes, MaxLength);
                this.Bytes = utf8Bytes.AsSpan(0, validLength).ToArray(); // 截斷
            }
            else
                this.Bytes = utf8Bytes;
        }

        /// <summary>
        /// True for a default instance, whose Bytes is null.
        /// </summary>
        public bool IsNullOrEmpty => Bytes == null || Bytes.Length == 0;

        /// <summary>
        /// Returns how many leading bytes to keep so the cut falls on a character boundary; when
        /// input exceeds maxLength, bytes[maxLength] is a valid index to test.
        /// </summary>
        private static int GetValidUtf8Length(ReadOnlySpan<byte> bytes, int maxLength)
        {
            if (bytes.Length <= maxLength)
                return bytes.Length;

            int validLength = maxLength;

            // 檢查是否在 UTF-8 字符的中間
            // UTF-8 middle byte pattern: 10xxxxxx
            while (validLength > 0 && (bytes[validLength] & 0b11000000) == 0b10000000)
            {
                // Example: 179 ASCII bytes then a 3-byte character at indexes 179 to 181;
                // bytes[180] is a continuation byte, so the cut moves to 179, where a lead byte
                // stops it, dropping the whole character.
                validLength--;
            }

            return validLength;
        }

        public static implicit operator VarChar180(string value) => new(value);
        public static implicit operator VarChar180(ReadOnlySpan<byte> span) => new(span);
        public static implicit operator VarChar180(ReadOnlySpan<char> unicodeCharSpan) => new(unicodeCharSpan);
        public static implicit operator VarChar180(UTF8String uTF8String) => new(uTF8String);

        /// <summary>
        /// A default instance converts to a default UTF8String instead of wrapping a null array.
        /// </summary>
        public static implicit operator UTF8String(VarChar180 varChar)
            => varChar.Bytes != null ? new UTF8String(varChar.Bytes) : default;

        /// <summary>
        /// Returns null, not an empty string, when Bytes is null.
        /// </summary>
        public override string ToString() => Bytes != null
            ? System.Text.Encoding.UTF8.GetString(Bytes)
            : null;
    }
}
