/*
 * Batch counterparts of the procedural geometry providers that take raw input and limits byte
 * spans alongside the request. TryQuery reports a ProceduralGeometryBatchInfo, and TryFill writes
 * positions, indices, normals, uv0, tangents and groups into arrays the caller supplies.
 * TryCreateModel returns a NativePtr model. Each method returns a bool and gives details through
 * ProceduralGeometryError.
 */
using System;
using System.Numerics;
using EngineCommon;

namespace EngineInterface.ProceduralGeometry
{
    public interface IProceduralGeometryBatchModelProvider
    {
        bool TryCreateModel(
            in ProceduralGeometryBatchRequest request,
            ReadOnlySpan<byte> input,
            ReadOnlySpan<byte> limits,
            out NativePtr model,
            out ProceduralGeometryError error);
    }

    public interface IProceduralGeometryBatchProvider
    {
        bool TryQuery(
            in ProceduralGeometryBatchRequest request,
            ReadOnlySpan<byte> input,
            ReadOnlySpan<byte> limits,
            out ProceduralGeometryBatchInfo info,
            out ProceduralGeometryError error);

        bool TryFill(
            in ProceduralGeometryBatchRequest request,
            ReadOnlySpan<byte> input,
            ReadOnlySpan<byte> limits,
            Vector3[] positions,
            uint[] indices,
            Vector3[] normals,
            Vector2[] uv0,
            Vector4[] tangents,
            uint[] groups,
            out ProceduralGeometryBatchInfo info,
            out ProceduralGeometryError error);
    }
}
