/*
 * Hashes byte sequences with a multiply-by-33 rolling hash, and converts 32-bit ids to and from
 * 4-byte names by reinterpreting the integer's bytes. The byte[], UTF8String and string overloads
 * all route into the span hash.
 */
using EngineCommon;

using System;
using System.Text;

namespace BELRAVEL.Extension;

public class BELRAVELUtils
{
    public const uint hash_default = 5381;
    public static uint get_hash(ReadOnlySpan<byte> bytes)
    {
        uint hash = hash_default;
        for (int i = 0; i < bytes.Length; i++)
        {
            // Example: the single byte 97 gives 5381*33+97 = 177670. Overflow wraps modulo 2^32.
            hash = ((hash << 5) + hash) + bytes[i];  // (hash * 32) + hash + bytes[i], hash 整数溢出采取bit截断
        }
        return hash;
    }

    /// <summary>
    /// get_hash
    /// </summary>
    public static uint get_hash(byte[] bytes) => get_hash(bytes.AsSpan());
    public static uint get_hash(UTF8String str) => get_hash(str.AsSpan());

    public static uint get_hash(string str)
    {
        var bytes = Encoding.UTF8.GetBytes(str);
        return get_hash(bytes);
    }
    /// <summary>
    /// 将一个id直接转换为所谓的名字
    /// <para>零字节分割，按小端序，最小4字节，四字节对齐</para>
    /// </summary>
    public static unsafe UTF8String link_id_to_name(UInt32 id)
    {
        ReadOnlySpan<byte> name = stackalloc byte[sizeof(Int32)];
        fixed (byte* bytes = &name.GetPinnableReference())
            *(Int32*)bytes = (Int32)id;
        return name;
    }
    public static UTF8String link_id_to_name(Int32 id) => link_id_to_name((UInt32)id);

    public static unsafe UInt32 link_name_to_id(UTF8String name)
    {
        // Names shorter than four bytes map to 0, and longer names use only their first four
        // bytes.
        if (name.Length < sizeof(Int32))
            return 0;
        fixed (byte* bytes = name.Bytes)
            return *(UInt32*)bytes;
    }
}
