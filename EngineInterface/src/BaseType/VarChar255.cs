/*
 * Holds UTF-8 text capped at 255 bytes, truncating longer input back to a character boundary by
 * the same rule as VarChar180. Unlike VarChar180 it accepts empty input: empty spans and empty
 * UTF8String values give null Bytes, while an empty string gives a zero-length array, and
 * IsNullOrEmpty treats both as empty. A char-span constructor encodes UTF-16 text directly, using
 * a stack buffer for short input.
 */
using EngineCommon;
using System;
namespace EngineInterface.BaseType
{
    public readonly struct VarChar255
    {
        public readonly byte[] Bytes;
        public const int MaxLength = 255;

        /// <summary>
        /// No whitespace check: whitespace-only text is kept, and an empty string yields a
        /// zero-length array rather than null.
        /// </summary>
        public VarChar255(string value)
        {
            // UTF-8 保留字串長度
            byte[] validBytes = System.Text.Encoding.UTF8.GetBytes(value);
            if (validBytes.Length > MaxLength) // 進行截斷
            {
                int validLength = GetValidUtf8Length(validBytes, MaxLength);
                this.Bytes = validBytes.AsSpan(0, validLength).ToArray(); // 截斷
            }
            else
                this.Bytes = validBytes;
        }

        public VarChar255(ReadOnlySpan<byte> span)
        {
            // Empty input is stored as null instead of throwing.
            if (span.IsEmpty)
            {
                Bytes = null;
                return;
            }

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

        public VarChar255(ReadOnlySpan<char> unicodeCharSpan)
        {
            if (unicodeCharSpan.IsEmpty)
            {
                Bytes = null;
                return;
            }

            // Sizes the buffer for the worst case so encoding cannot overflow it; for 255 chars
            // that is (255 + 1) * 3 = 768 bytes.
            int maxByteCount = System.Text.Encoding.UTF8.GetMaxByteCount(unicodeCharSpan.Length);
            // Up to 255 chars the buffer lives on the stack, capping stack use at 768 bytes;
            // longer input uses a heap array.
            Span<byte> utf8Span = unicodeCharSpan.Length <= MaxLength ? stackalloc byte[maxByteCount] : new byte[maxByteCount];
            int utf8Length = System.Text.Encoding.UTF8.GetBytes(unicodeCharSpan, utf8Span);
            // Example: 200 two-byte characters encode to 400 bytes and are cut to 254, because
            // index 255 is the second byte of a character.
            if (utf8Length > MaxLength) // 進行截斷
            {
                // Passing only utf8Span[..utf8Length] keeps unused buffer bytes out of the
                // boundary search.
                int validLength = GetValidUtf8Length(utf8Span[..utf8Length], MaxLength);
                // ToArray copies the kept bytes out, needed because the stack buffer is gone once
                // the constructor returns.
                this.Bytes = utf8Span[..validLength].ToArray(); // 截斷
            }
            else
                this.Bytes = utf8Span[..utf8Length].ToArray();
        }

        public VarChar255(UTF8String uTF8String)
        {
            // Null or empty UTF8String input gives null Bytes.
            if (uTF8String.IsNullOrEmpty)
            {
                Bytes = null;
                return;
            }

            var utf8Bytes = uTF8String.Bytes;
            if (utf8Bytes != null && utf8Bytes.Length > MaxLength) // 進行截斷
            {
                int validLength = GetValidUtf8Length(utf8Bytes, MaxLength);
                this.Bytes = utf8Bytes.AsSpan(0, validLength).ToArray(); // 截斷
            }
            else
                this.Bytes = utf8Bytes;
        }

        /// <summary>
        /// Steps back from the cap while the byte at the cut is a 10xxxxxx continuation byte, as in
        /// VarChar180.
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
                validLength--;
            }

            return validLength;
        }

        /// <summary>
        /// Covers both null Bytes from empty input and the zero-length array from an empty string.
        /// </summary>
        public bool IsNullOrEmpty => Bytes == null || Bytes.Length == 0;

        public static implicit operator VarChar255(string value) => new(value);
        public static implicit operator VarChar255(ReadOnlySpan<byte> span) => new(span);
        public static implicit operator VarChar255(ReadOnlySpan<char> unicodeCharSpan) => new(unicodeCharSpan);
        public static implicit operator VarChar255(UTF8String uTF8String) => new(uTF8String);

        /// <summary>
        /// Null Bytes converts to a default UTF8String rather than wrapping null.
        /// </summary>
        public static implicit operator UTF8String(VarChar255 varChar)
            => varChar.Bytes != null ? new UTF8String(varChar.Bytes) : default;

        /// <summary>
        /// Null for empty-span, empty-UTF8String and default instances; an instance built from an
        /// empty string gives an empty string.
        /// </summary>
        public override string ToString() => Bytes != null
            ? System.Text.Encoding.UTF8.GetString(Bytes)
            : null;
    }
}
