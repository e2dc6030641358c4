using System;

namespace EngineCommon;

/// <summary>
/// An address on the engine's side, kept as 64 bits whatever the pointer width of the host.
/// </summary>
public readonly struct NativePtr : IEquatable<NativePtr>
{
    public static readonly NativePtr Null = default;

    private readonly ulong address_;

    public NativePtr(ulong address) => address_ = address;

    public ulong Address => address_;
    public bool IsNull => address_ == 0;

    public bool Equals(NativePtr other) => address_ == other.address_;
    public override bool Equals(object? obj) => obj is NativePtr other && Equals(other);
    public override int GetHashCode() => address_.GetHashCode();
    public override string ToString() => $"0x{address_:X}";
    public static bool operator ==(NativePtr a, NativePtr b) => a.Equals(b);
    public static bool operator !=(NativePtr a, NativePtr b) => !a.Equals(b);
}
