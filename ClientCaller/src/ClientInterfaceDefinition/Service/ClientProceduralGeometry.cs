/*
 * Wraps the native procedural-geometry imports in two providers: a batch form that also sends an
 * input byte span and an optional limits blob, and a single-request form. Each operation follows
 * the same path. It encodes the request into a fixed-size stack buffer and allocates a managed
 * status buffer. It pins every array handed to native code inside a GCPinner scope, makes the
 * native call, then decodes the status with the matching codec into info or error. The
 * model-creating methods also check the returned handle and decide whether the caller receives it.
 * The explicit interface members only forward to the public methods.
 */
namespace ClientInterfaceDefinition.Service;

using System;
using System.Numerics;
using EngineCommon;
using EngineInterface.ProceduralGeometry;
using InterfaceDefinitionCommon;
using InterfaceDefinitionCommon.ProceduralGeometry;

/// <summary>
/// Batch provider: in each public method the limits blob is decoded first, so malformed limits fail
/// with the codec's error before any request is encoded or any native call is made.
/// </summary>
internal sealed class ProceduralGeometryBatchProvider : IProceduralGeometryBatchProvider, IProceduralGeometryBatchModelProvider
{
    public bool TryQuery(in ProceduralGeometryBatchRequest request,
        ReadOnlySpan<byte> input, ReadOnlySpan<byte> limits,
        out ProceduralGeometryBatchInfo info, out ProceduralGeometryError error)
    {
        // On failure, error already holds the codec's reason, and info is reset to default to
        // satisfy the out contract.
        if (!ProceduralGeometryBatchCodec.TryParseLimits(limits, out var parsedLimits, out error))
        {
            info = default;
            return false;
        }

        // The request is serialized into a stack buffer of the codec's fixed RequestSize, and
        // native code receives these bytes rather than the struct itself.
        Span<byte> request_storage = stackalloc byte[ProceduralGeometryBatchCodec.RequestSize];
        ProceduralGeometryBatchCodec.WriteRequest(in request, request_storage);
        // The status buffer is a heap array rather than stackalloc because it must be wrapped in a
        // pinned ArrayView for native code to write into, and it is decoded after the call.
        var status = new byte[ProceduralGeometryBatchCodec.ResultSize];
        // The pin scope spans both the native call and the decode, so the limits copy and the
        // status array stay fixed in memory for the whole exchange.
        using (var pins = GCPinner.Create())
        {
            // Empty spans pass a null ArrayView.
            var limits_view = limits.Length == 0 ? default : new ArrayView<byte>(limits.ToArray(), pins);
            var status_view = new ArrayView<byte>(status, pins);
            // Query passes no geometry arrays, only the status view, so its result comes back
            // solely through the status bytes and the returned code.
            var status_code = ClientCaller.BELRAVELImportProceduralGeometry
                .procedural_geometry_query_v2(request_storage, input, limits_view, status_view);
            // The returned code, the status bytes and the parsed limits all go to the decode, and
            // its boolean becomes this method's result.
            return ProceduralGeometryBatchCodec.TryParseResult(status, status_code, in parsedLimits, out info, out error);
        }
    }

    /// <summary>
    /// Same flow as TryQuery, but the caller supplies six destination arrays that native code
    /// writes into.
    /// </summary>
    public bool TryFill(in ProceduralGeometryBatchRequest request,
        ReadOnlySpan<byte> input, ReadOnlySpan<byte> limits,
        Vector3[] positions, uint[] indices, Vector3[] normals,
        Vector2[] uv0, Vector4[] tangents, uint[] groups,
        out ProceduralGeometryBatchInfo info, out ProceduralGeometryError error)
    {
        // These null checks run before the limits are parsed, so a null array throws
        // ArgumentNullException even when the limits are also malformed.
        ArgumentNullException.ThrowIfNull(positions);
        ArgumentNullException.ThrowIfNull(indices);
        ArgumentNullException.ThrowIfNull(normals);
        ArgumentNullException.ThrowIfNull(uv0);
        ArgumentNullException.ThrowIfNull(tangents);
        ArgumentNullException.ThrowIfNull(groups);

        if (!ProceduralGeometryBatchCodec.TryParseLimits(limits, out var parsedLimits, out error))
        {
            info = default;
            return false;
        }

        // This is IPGS fill v2, not legacy IPG1 fill. Group is UInt32 and kept
        // separate from Tangent4.
        Span<byte> request_storage = stackalloc byte[ProceduralGeometryBatchCodec.RequestSize];
        ProceduralGeometryBatchCodec.WriteRequest(in request, request_storage);
        var status = new byte[ProceduralGeometryBatchCodec.ResultSize];
        using (var pins = GCPinner.Create())
        {
            var limits_view = limits.Length == 0 ? default : new ArrayView<byte>(limits.ToArray(), pins);
            // Each destination array is pinned and passed as a view, so native code writes
            // directly into the caller's arrays instead of into copies.
            var status_code = ClientCaller.BELRAVELImportProceduralGeometry
                .procedural_geometry_fill_v2(request_storage, input, limits_view,
                    new ArrayView<Vector3>(positions, pins),
                    new ArrayView<uint>(indices, pins),
                    new ArrayView<Vector3>(normals, pins),
                    new ArrayView<Vector2>(uv0, pins),
                    new ArrayView<Vector4>(tangents, pins),
                    new ArrayView<uint>(groups, pins),
                    new ArrayView<byte>(status, pins));
            return ProceduralGeometryBatchCodec.TryParseResult(status, status_code, in parsedLimits, out info, out error);
        }
    }

    /// <summary>
    /// model is cleared first, so every false return leaves the caller with a default handle,
    /// whether from the limits, the status or the handle check.
    /// </summary>
    public bool TryCreateModel(in ProceduralGeometryBatchRequest request,
        ReadOnlySpan<byte> input, ReadOnlySpan<byte> limits,
        out NativePtr model, out ProceduralGeometryError error)
    {
        model = default;
        if (!ProceduralGeometryBatchCodec.TryParseLimits(limits, out var parsedLimits, out error))
            return false;

        // Parse errors happen before any managed<->native Model wiring. No unowned
        // native handle is produced on malformed status.
        Span<byte> request_storage = stackalloc byte[ProceduralGeometryBatchCodec.RequestSize];
        ProceduralGeometryBatchCodec.WriteRequest(in request, request_storage);
        var status = new byte[ProceduralGeometryBatchCodec.ResultSize];
        using (var pins = GCPinner.Create())
        {
            var limits_view = limits.Length == 0 ? default : new ArrayView<byte>(limits.ToArray(), pins);
            var created = ClientCaller.BELRAVELImportProceduralGeometry
                .procedural_geometry_create_model_v2(request_storage, input, limits_view, new ArrayView<byte>(status, pins));
            // Unlike query and fill, the create call returns the handle itself, so the status code
            // is read from the start of the status buffer as a
            // ProceduralGeometryNativeBatchResult; MemoryMarshal.Read throws if the buffer is
            // shorter than that struct.
            var status_code = System.Runtime.InteropServices.MemoryMarshal.Read<ProceduralGeometryNativeBatchResult>(status).Status;
            // A rejected status can still arrive alongside a handle, so the handle goes through
            // ReleaseRejectedModel before it is dropped.
            if (!ProceduralGeometryBatchCodec.TryParseResult(status, status_code, in parsedLimits, out var info, out error))
            {
                ReleaseRejectedModel(created);
                model = default;
                return false;
            }

            // A success status with a zero/null handle is contradictory. View
            // wrapping/ownership happens later, so releasing here is the single
            // rejection owner and avoids both hidden errors and native leaks.
            if (!ProceduralGeometryBatchCodec.TryAcceptModel(in info, created.IsNull, out error))
            {
                // TryAcceptModel receives the parsed info and whether the handle is null. On
                // rejection, the same release path runs, and error carries the codec's reason.
                ReleaseRejectedModel(created);
                model = default;
                return false;
            }

            // The native child owns exactly one Urho model reference and transfers
            // it here. This client does not add another reference.
            model = created;
            return true;
        }
    }

    /// <summary>
    /// A null handle is ignored. Otherwise one reference is added and then released through the
    /// engine API, and any exception from either call is swallowed, so the rejection paths in
    /// TryCreateModel always end by returning false.
    /// </summary>
    private static void ReleaseRejectedModel(NativePtr pointer)
    {
        if (pointer.IsNull) return;
        try
        {
            EngineInterface.Urho3DInterface.IUrho3DInterfaceCaller.Api.ObjectAddRef(pointer);
            EngineInterface.Urho3DInterface.IUrho3DInterfaceCaller.Api.ObjectReleaseRef(pointer);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// The explicit interface implementations forward to the public methods with the same
    /// arguments.
    /// </summary>
    bool IProceduralGeometryBatchProvider.TryQuery(in ProceduralGeometryBatchRequest request,
        ReadOnlySpan<byte> input, ReadOnlySpan<byte> limits,
        out ProceduralGeometryBatchInfo info, out ProceduralGeometryError error)
        => TryQuery(in request, input, limits, out info, out error);

    bool IProceduralGeometryBatchProvider.TryFill(in ProceduralGeometryBatchRequest request,
        ReadOnlySpan<byte> input, ReadOnlySpan<byte> limits,
        Vector3[] positions, uint[] indices, Vector3[] normals,
        Vector2[] uv0, Vector4[] tangents, uint[] groups,
        out ProceduralGeometryBatchInfo info, out ProceduralGeometryError error)
        => TryFill(in request, input, limits, positions, indices, normals, uv0, tangents, groups, out info, out error);

    bool IProceduralGeometryBatchModelProvider.TryCreateModel(in ProceduralGeometryBatchRequest request,
        ReadOnlySpan<byte> input, ReadOnlySpan<byte> limits,
        out NativePtr model, out ProceduralGeometryError error)
        => TryCreateModel(in request, input, limits, out model, out error);
}
/// <summary>
/// Single-request counterpart without input or limits spans. Query and fill pass the native return
/// code straight to ProceduralGeometryCodec.TryParseResult.
/// </summary>
internal sealed class ProceduralGeometryProvider : IProceduralGeometryProvider, IProceduralGeometryModelProvider
{
    public bool TryQuery(in ProceduralGeometryRequest request, out ProceduralGeometryInfo info, out ProceduralGeometryError error)
    {
        Span<byte> request_storage = stackalloc byte[ProceduralGeometryCodec.RequestSize];
        ProceduralGeometryCodec.WriteRequest(in request, request_storage);
        var status = new byte[ProceduralGeometryCodec.ResultSize];
        using (var pins = GCPinner.Create())
        {
            var result_code = ClientCaller.BELRAVELImportProceduralGeometry
                .procedural_geometry_query(request_storage, new ArrayView<byte>(status, pins));
            return ProceduralGeometryCodec.TryParseResult(status, result_code, out info, out error);
        }
    }

    /// <summary>
    /// The null checks throw before any request encoding or pinning takes place.
    /// </summary>
    public bool TryFill(in ProceduralGeometryRequest request,
        Vector3[] positions, uint[] indices, Vector3[] normals, Vector2[] texCoords, Vector4[] tangents,
        out ProceduralGeometryInfo info, out ProceduralGeometryError error)
    {
        ArgumentNullException.ThrowIfNull(positions);
        ArgumentNullException.ThrowIfNull(indices);
        ArgumentNullException.ThrowIfNull(normals);
        ArgumentNullException.ThrowIfNull(texCoords);
        ArgumentNullException.ThrowIfNull(tangents);

        Span<byte> request_storage = stackalloc byte[ProceduralGeometryCodec.RequestSize];
        ProceduralGeometryCodec.WriteRequest(in request, request_storage);
        var status = new byte[ProceduralGeometryCodec.ResultSize];
        using (var pins = GCPinner.Create())
        {
            var result_code = ClientCaller.BELRAVELImportProceduralGeometry
                .procedural_geometry_fill(request_storage,
                    new ArrayView<Vector3>(positions, pins),
                    new ArrayView<uint>(indices, pins),
                    new ArrayView<Vector3>(normals, pins),
                    new ArrayView<Vector2>(texCoords, pins),
                    new ArrayView<Vector4>(tangents, pins),
                    new ArrayView<byte>(status, pins));
            return ProceduralGeometryCodec.TryParseResult(status, result_code, out info, out error);
        }
    }

    public bool TryCreateModel(in ProceduralGeometryRequest request, out NativePtr model, out ProceduralGeometryError error)
    {
        // The native created object owns its initial Urho model reference and
        // transfers it here. CIDe must not perform a second AddRef.
        Span<byte> requestStorage = stackalloc byte[ProceduralGeometryCodec.RequestSize];
        ProceduralGeometryCodec.WriteRequest(in request, requestStorage);
        var status = new byte[ProceduralGeometryCodec.ResultSize];
        // Declared outside the pinned block so the failure path after it can reuse the status read
        // inside the block.
        ProceduralGeometryNativeResult parsedStatus;
        using (var pins = GCPinner.Create())
        {
            model = ClientCaller.BELRAVELImportProceduralGeometry
                .procedural_geometry_create_model(requestStorage, new ArrayView<byte>(status, pins));
            parsedStatus = System.Runtime.InteropServices.MemoryMarshal.Read<ProceduralGeometryNativeResult>(status);
            // Success needs both a zero status and a non-default handle. For example, status 0
            // with a valid handle returns true with ProceduralGeometryError.None, and this path
            // skips the codec decode entirely.
            if (parsedStatus.Status == 0 && !model.Equals(default(NativePtr)))
            {
                error = ProceduralGeometryError.None;
                return true;
            }
        }

        // Every failure path consumes the opaque status buffer before model interop.
        ProceduralGeometryCodec.TryParseResult(status, parsedStatus.Status, out _, out error);

        // A native status of zero with a zero model cannot be over-consumed.
        if (error.Code == ProceduralGeometryErrorCode.None)
        {
            // Reached when the codec found nothing wrong with the status, as with status 0 and a
            // default handle, so a NativeFailure naming the Model replaces the empty error.
            error = ProceduralGeometryError.Create(
                ProceduralGeometryErrorCode.NativeFailure,
                "Model",
                "null",
                "valid Model",
                "native returned a null Model");
        }
        return false;
    }

    /// <summary>
    /// Each interface member only forwards to the public method of the same name.
    /// </summary>
    bool IProceduralGeometryProvider.TryQuery(in ProceduralGeometryRequest request, out ProceduralGeometryInfo info, out ProceduralGeometryError error)
        => TryQuery(in request, out info, out error);

    bool IProceduralGeometryProvider.TryFill(in ProceduralGeometryRequest request,
        Vector3[] positions, uint[] indices, Vector3[] normals, Vector2[] texCoords, Vector4[] tangents,
        out ProceduralGeometryInfo info, out ProceduralGeometryError error)
        => TryFill(in request, positions, indices, normals, texCoords, tangents, out info, out error);

    bool IProceduralGeometryModelProvider.TryCreateModel(in ProceduralGeometryRequest request, out NativePtr model, out ProceduralGeometryError error)
        => TryCreateModel(in request, out model, out error);
}
