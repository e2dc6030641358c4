using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EngineCommon;

/// <summary>
/// The address of one T that the engine reads or fills; default is the empty view.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct StructView<T> where T : unmanaged
{
    public ulong ptr_;

    /// <summary>
    /// A view over the caller's own variable: no copy is made.
    /// </summary>
    public StructView(ref T value, GCPinner? pinner) => ptr_ = (ulong)Unsafe.AsPointer(ref value);

    /// <summary>
    /// Storage of its own holding new T(), so an entry starts at its constructor's defaults. It is
    /// never freed: the engine reads the entry after the callback returns.
    /// </summary>
    public static StructView<T> Create(GCPinner? pinner)
    {
        StructView<T> view;
        view.ptr_ = (ulong)NativeMemory.Alloc((nuint)sizeof(T));
        *(T*)view.ptr_ = new T();
        return view;
    }

    public bool IsEmpty => ptr_ == 0;
    public ref T Data => ref *(T*)ptr_;

    public static implicit operator AnyStructView(StructView<T> view) => new AnyStructView(view.ptr_);
}

/// <summary>
/// A StructView with its type left out; the same layout.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct AnyStructView
{
    public ulong ptr_;

    public AnyStructView(ulong ptr) => ptr_ = ptr;
}
