using System;
using System.Runtime.InteropServices;

namespace EngineCommon;

/// <summary>
/// Address and element count of an array that the engine reads in place; default is the null view.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct ArrayView<T> where T : unmanaged
{
    public ulong ptr_;
    public int count_;

    public ArrayView(T[] array, GCPinner? pinner = null)
    {
        ptr_ = GCPinner.Pin(array, pinner);
        count_ = array?.Length ?? 0;
    }

    public int Count => count_;
    public ReadOnlySpan<T> AsSpan() => new ReadOnlySpan<T>((void*)ptr_, count_);
}
