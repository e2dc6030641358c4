/*
 * Splits a byte view into a run of 8-byte longs, then the 4-byte ints that follow, then the
 * leftover bytes. There are overloads for raw spans, strings and struct arrays, and each returns
 * the total byte count. The three out spans are views over the same memory produced by casting and
 * slicing, so nothing is copied.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace BELRAVEL.Extension;

internal static class SpanHelper
{
    private static Span<byte> ToByteSpan<T>(T[] array) where T : struct => MemoryMarshal.Cast<T, byte>(array);
    private static ReadOnlySpan<byte> ToByteSpan(string str) => MemoryMarshal.Cast<char, byte>(str);
    /// <summary>
    /// 将字节数组分割成长整型块和字节块，返回实际的指针大小
    /// </summary>
    public static int ToLongIntByteSpan(this Span<byte> inByteSpan, out Span<long> longSpan, out Span<int> intSpan, out Span<byte> byteSpan)
    {
        int ret = inByteSpan.Length;
        longSpan = MemoryMarshal.Cast<byte, long>(inByteSpan);
        // After the longs at most 7 bytes remain, so this holds at most one int; e.g. 15 bytes
        // give 1 long, 1 int and 3 bytes.
        intSpan = MemoryMarshal.Cast<byte, int>(inByteSpan[(longSpan.Length * 8)..]);
        byteSpan = inByteSpan[(longSpan.Length * 8 + intSpan.Length * 4)..];
        return ret;
    }
    public static int ToLongIntByteSpan(this ReadOnlySpan<byte> inByteSpan, out ReadOnlySpan<long> longSpan, out ReadOnlySpan<int> intSpan, out ReadOnlySpan<byte> byteSpan)
    {
        int ret = inByteSpan.Length;
        longSpan = MemoryMarshal.Cast<byte, long>(inByteSpan);
        intSpan = MemoryMarshal.Cast<byte, int>(inByteSpan[(longSpan.Length * 8)..]);
        byteSpan = inByteSpan[(longSpan.Length * 8 + intSpan.Length * 4)..];
        return ret;
    }
    /// <summary>
    /// 获取字符串的字节大小，并将字符串的字节空间存储到ByteSpan，剩余空间预留，用于布局如其他数据类型，使用斗转星移发送到wasm端
    /// </summary>
    public static int ToLongIntByteSpan(this string str, out ReadOnlySpan<long> longSpan, out ReadOnlySpan<int> intSpan, out ReadOnlySpan<byte> byteSpan)
    {
        // A string is viewed as its UTF-16 code units, two bytes per char, so "abc" yields 6
        // bytes: no long, one int and two bytes.
        byteSpan = ToByteSpan(str);
        int ret = byteSpan.Length;
        longSpan = MemoryMarshal.Cast<byte, long>(byteSpan);
        intSpan = MemoryMarshal.Cast<byte, int>(byteSpan[(longSpan.Length * 8)..]);
        byteSpan = byteSpan[(longSpan.Length * 8 + intSpan.Length * 4)..];
        return ret;
    }
    /// <summary>
    /// 获取数组结构的字节大小，并将数组结构的字节空间存储到ByteSpan，剩余空间预留，用于布局如其他数据类型，使用斗转星移发送到wasm端
    /// </summary>
    public static int ToLongIntByteSpan<T>(this T[] array, out Span<long> longSpan, out Span<int> intSpan, out Span<byte> byteSpan) where T : struct
    {
        // The array's own memory is viewed as bytes, so writes through the returned Span outputs
        // change the array.
        byteSpan = ToByteSpan(array);
        int ret = byteSpan.Length;
        longSpan = MemoryMarshal.Cast<byte, long>(byteSpan);
        intSpan = MemoryMarshal.Cast<byte, int>(byteSpan[(longSpan.Length * 8)..]);
        byteSpan = byteSpan[(longSpan.Length * 8 + intSpan.Length * 4)..];
        return ret;
    }
    
    
    
}
