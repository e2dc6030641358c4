/*
 * Keeps a string as its UTF-8 bytes, converting from and to string, spans and byte arrays.
 * Equality compares bytes, and the hash is djb2 over them, so equal strings always hash alike.
 * default and Empty both count as zero length and compare equal, because a null array gives an
 * empty span.
 */
using System;
using System.Text;

namespace EngineCommon;

/// <summary>
/// A string kept as its UTF-8 bytes, the form the engine reads and writes. default holds no bytes.
/// </summary>
public readonly struct UTF8String : IEquatable<UTF8String>
{
    /// <summary>
    /// A zero-length array, unlike default, whose Bytes is null; both have Length 0.
    /// </summary>
    public static readonly UTF8String Empty = new UTF8String(Array.Empty<byte>());

    public byte[] Bytes { get; }

    /// <summary>
    /// Makes new UTF8String() the same as default, with Bytes null.
    /// </summary>
    public UTF8String() => Bytes = null!;
    public UTF8String(byte[] bytes) => Bytes = bytes;
    /// <summary>
    /// Copies the span, so later changes to its source do not reach this value.
    /// </summary>
    public UTF8String(ReadOnlySpan<byte> bytes) => Bytes = bytes.ToArray();
    /// <summary>
    /// A null string gives null Bytes, the same as default, rather than throwing.
    /// </summary>
    public UTF8String(string str) => Bytes = str is null ? null! : Encoding.UTF8.GetBytes(str);

    public int Length => Bytes?.Length ?? 0;
    public bool IsNullOrEmpty => Length == 0;

    public ReadOnlySpan<byte> AsSpan() => Bytes;

    /// <summary>
    /// Each byte as one char, with no UTF-8 decoding.
    /// </summary>
    public string ToRawString() => Bytes is null ? string.Empty : Encoding.Latin1.GetString(Bytes);

    public override string ToString() => Bytes is null ? string.Empty : Encoding.UTF8.GetString(Bytes);

    /// <summary>
    /// The same djb2 hash as BELRAVELUtils.get_hash.
    /// </summary>
    public uint get_hash()
    {
        // djb2 start value: an empty or default string hashes to 5381. One byte 97 gives 5381 * 33
        // + 97 = 177670; long inputs wrap around in uint.
        uint hash = 5381;
        foreach (byte b in AsSpan())
            hash = ((hash << 5) + hash) + b;
        return hash;
    }

    /// <summary>
    /// Compares byte contents, not array references: two separate arrays holding the same bytes are
    /// equal.
    /// </summary>
    public bool Equals(UTF8String other) => AsSpan().SequenceEqual(other.AsSpan());
    public override bool Equals(object? obj) => obj is UTF8String other && Equals(other);
    /// <summary>
    /// The uint hash is cast to int, and values above int.MaxValue come out negative.
    /// </summary>
    public override int GetHashCode() => (int)get_hash();
    public static bool operator ==(UTF8String a, UTF8String b) => a.Equals(b);
    public static bool operator !=(UTF8String a, UTF8String b) => !a.Equals(b);

    public static implicit operator UTF8String(ReadOnlySpan<byte> bytes) => new UTF8String(bytes);
    /// <summary>
    /// The chars are copied to an array before encoding.
    /// </summary>
    public static implicit operator UTF8String(ReadOnlySpan<char> chars) => new UTF8String(Encoding.UTF8.GetBytes(chars.ToArray()));
    public static implicit operator UTF8String(string str) => new UTF8String(str);
    public static implicit operator UTF8String(byte[] bytes) => new UTF8String(bytes);
    public static explicit operator string(UTF8String str) => str.ToString();
    public static explicit operator byte[](UTF8String str) => str.Bytes;
}
