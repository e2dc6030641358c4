using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EngineCommon;

/// <summary>
/// Reads and writes unmanaged values as raw bytes.
/// </summary>
public static class SpanMarshal
{
    /// <summary>
    /// Reads a T from the front of the span and moves the span past it.
    /// </summary>
    public static T Read<T>(ref ReadOnlySpan<byte> span) where T : unmanaged
    {
        T value = MemoryMarshal.Read<T>(span);
        span = span.Slice(Unsafe.SizeOf<T>());
        return value;
    }

    public static T As<T>(ReadOnlySpan<byte> span) where T : unmanaged => MemoryMarshal.Read<T>(span);

    public static ReadOnlySpan<byte> AsBytes<T>(ref T value) where T : unmanaged
        => MemoryMarshal.AsBytes(MemoryMarshal.CreateReadOnlySpan(ref value, 1));

    /// <summary>
    /// The bytes of head followed by tail, in one new array.
    /// </summary>
    public static byte[] Append<T>(ref T head, ReadOnlySpan<byte> tail) where T : unmanaged
    {
        ReadOnlySpan<byte> headBytes = AsBytes(ref head);
        byte[] result = new byte[headBytes.Length + tail.Length];
        headBytes.CopyTo(result);
        tail.CopyTo(result.AsSpan(headBytes.Length));
        return result;
    }
}
