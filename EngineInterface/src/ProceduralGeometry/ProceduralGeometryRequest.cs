/*
 * Builds a fixed 64-byte request for procedural geometry sent over IPC. Create fills the size and
 * version header plus shape and flags, and leaves the parameter slots zero for the caller.
 */
using System.Runtime.InteropServices;

namespace EngineInterface.ProceduralGeometry;

/// <summary>
/// 引擎请求视口生成过程几何体时使用的非托管 IPC 结构。
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct ProceduralGeometryRequest
{
    /// <summary>
    /// 该 IPC 结构的预计内存大小（字节）。
    /// </summary>
    public const uint ExpectedByteSize = 64;

    /// <summary>
    /// 当前 IPC 协议版本。
    /// </summary>
    public const uint CurrentVersion = 1;

    /// <summary>
    /// These four uints use 16 bytes. With 32 bytes of floats and 16 of ints the total is 64, which
    /// matches ExpectedByteSize.
    /// </summary>
    public uint ByteSize;
    public uint Version;
    public uint Shape;
    public uint Flags;

    public float F0;
    public float F1;
    public float F2;
    public float F3;
    public float F4;
    public float F5;
    public float F6;
    public float F7;

    public int I0;
    public int I1;
    public int I2;
    public int I3;

    public static ProceduralGeometryRequest Create(
        ProceduralGeometryShape shape,
        uint flags = ProceduralGeometryFlags.None)
    {
        return new ProceduralGeometryRequest
        {
            ByteSize = ExpectedByteSize,
            Version = CurrentVersion,
            Shape = (uint)shape,
            Flags = flags,
        };
    }
}
