using System.Runtime.InteropServices;

namespace EngineInterface.ProceduralGeometry;

/// <summary>
/// Why a procedural geometry request failed; None when it did not.
/// </summary>
public readonly record struct ProceduralGeometryError(ProceduralGeometryErrorCode Code, string Field, string Actual, string Expected, string Message)
{
    public static ProceduralGeometryError None => default;

    public static ProceduralGeometryError Create(ProceduralGeometryErrorCode code, string field, string actual, string expected, string message)
        => new ProceduralGeometryError(code, field, actual, expected, message);
}

/// <summary>
/// What the engine reports for one generated mesh.
/// </summary>
public readonly record struct ProceduralGeometryInfo(int VertexCount, int IndexCount, long CpuBytes, int DegeneratedTangentVertices,
    int GroupCount, int GroupIndexStart, int GroupIndexCount, bool BoundsValid,
    float MinX, float MinY, float MinZ, float MaxX, float MaxY, float MaxZ);

/// <summary>
/// What the engine reports for one batch of generated geometry.
/// </summary>
public readonly record struct ProceduralGeometryBatchInfo(int VertexCount, int IndexCount, long CpuBytes, long ScratchBytes,
    int DegeneratedNormalVertices, int DegeneratedTangentVertices, int GroupCount, ProceduralGeometryTopology Topology, bool BoundsValid,
    float MinX, float MinY, float MinZ, float MaxX, float MaxY, float MaxZ, uint StreamMask);

/// <summary>
/// The 96-byte batch request the engine reads; the header mirrors ProceduralGeometryRequest and
/// the rest is the shape's parameters.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 96)]
public struct ProceduralGeometryBatchRequest
{
    public uint ByteSize;
    public uint Version;
    public uint Shape;
    public uint Flags;
}

/// <summary>
/// The 56-byte caller limits of a batch request; an empty limits view means Default.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 4, Size = 56)]
public struct ProceduralGeometryBatchLimits
{
    public uint MaxVertexCount;
    public uint MaxIndexCount;
    public ulong MaxCpuBytes;
    public ulong MaxScratchBytes;
    public ulong MaxInputBytes;
    public ulong Reserved0;

    public static ProceduralGeometryBatchLimits Default => new ProceduralGeometryBatchLimits
    {
        MaxVertexCount = 1u << 20,
        MaxIndexCount = 1u << 22,
        MaxCpuBytes = 256ul << 20,
        MaxScratchBytes = 64ul << 20,
        MaxInputBytes = 16ul << 20,
    };
}
