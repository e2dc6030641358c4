/*
 * Defines two fixed-layout structs of status, error, count and bounds fields for exchange with
 * native code; sequential layout with 4-byte packing fixes each field's offset.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace InterfaceDefinitionCommon;

[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct ProceduralGeometryNativeResult
{
    /// <summary>
    /// Matches the summed field sizes: 96 bytes, with the last float ending at 92 and ElementIndex
    /// filling the rest.
    /// </summary>
    public const int CurrentSize = 96;
    public int Status;
    public int ErrorField;
    public float ErrorFloatActual;
    public float ErrorFloatExpected;
    public long ErrorActual;
    public long ErrorExpected;
    public int VertexCount;
    public int IndexCount;
    public long CpuBytes;
    public int DegeneratedTangentVertices;
    public int GroupCount;
    public int GroupIndexStart;
    public int GroupIndexCount;
    public int BoundsValid;
    /// <summary>
    /// Min and max corners are three floats each, in X, Y, Z order.
    /// </summary>
    public float MinX, MinY, MinZ;
    public float MaxX, MaxY, MaxZ;
    public int ElementIndex;
}

[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct ProceduralGeometryNativeBatchResult
{
    /// <summary>
    /// The summed fields come to 128 bytes, with Reserved1 taking the final eight from offset 120.
    /// </summary>
    public const int CurrentSize = 128;
    public int Status;
    public int ErrorField;
    public float ErrorFloatActual;
    public float ErrorFloatExpected;
    public long ErrorActual;
    public long ErrorExpected;
    public int VertexCount;
    public int IndexCount;
    public long CpuBytes;
    public long ScratchBytes;
    public int DegeneratedNormalVertices;
    public int DegeneratedTangentVertices;
    public int GroupCount;
    public int Topology;
    public int BoundsValid;
    public int ElementIndex;
    public float MinX, MinY, MinZ;
    public float MaxX, MaxY, MaxZ;
    public int InputBytesConsumed;
    public int InputSectionCountEcho;
    public uint StreamMask;
    public uint Reserved0;
    public ulong Reserved1;
}
