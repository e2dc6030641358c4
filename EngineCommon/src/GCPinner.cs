using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace EngineCommon;

/// <summary>
/// Keeps managed arrays pinned while the engine reads them through views; Dispose lets them go.
/// </summary>
public sealed class GCPinner : IDisposable
{
    private readonly List<GCHandle> handles_ = new();

    public static GCPinner Create() => new GCPinner();

    /// <summary>
    /// Pins the object and returns its first element's address. With no pinner the pin is never
    /// released, so the address stays valid.
    /// </summary>
    internal static unsafe ulong Pin(Array? array, GCPinner? pinner)
    {
        if (array is null || array.Length == 0)
            return 0;
        GCHandle handle = GCHandle.Alloc(array, GCHandleType.Pinned);
        pinner?.handles_.Add(handle);
        return (ulong)handle.AddrOfPinnedObject();
    }

    public void Dispose()
    {
        foreach (GCHandle handle in handles_)
            handle.Free();
        handles_.Clear();
    }
}
