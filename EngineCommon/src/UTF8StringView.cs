using System;
using System.Runtime.InteropServices;

namespace EngineCommon;

/// <summary>
/// Address and byte count of UTF-8 text that the engine reads in place.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct UTF8StringView
{
    public ulong ptr_;
    public int length_;

    public UTF8StringView(UTF8String str, GCPinner? pinner = null) : this(str.Bytes, pinner) { }

    public UTF8StringView(byte[] bytes, GCPinner? pinner = null)
    {
        ptr_ = GCPinner.Pin(bytes, pinner);
        length_ = bytes?.Length ?? 0;
    }

    /// <summary>
    /// No copy: the span must stay where it is (a u8 literal, or memory that is already fixed).
    /// </summary>
    public UTF8StringView(ReadOnlySpan<byte> bytes, GCPinner? pinner = null)
    {
        fixed (byte* p = bytes)
            ptr_ = (ulong)p;
        length_ = bytes.Length;
    }

    public int Length => length_;
    public ReadOnlySpan<byte> AsSpan() => new ReadOnlySpan<byte>((void*)ptr_, length_);
    public override string ToString() => System.Text.Encoding.UTF8.GetString(AsSpan());
}
