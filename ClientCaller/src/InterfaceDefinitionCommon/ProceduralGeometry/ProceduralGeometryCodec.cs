/*
 * Encodes procedural geometry requests and limits as raw struct bytes for native code, and checks
 * the native result bytes before turning them into info records or structured errors. The
 * single-shape codec checks the result size, that the payload status matches the status the call
 * returned, and the bounds flag, then builds info on success or maps the error fields. The batch
 * codec also reads an optional limits block and runs a fixed sequence of checks: reserved fields,
 * status, which error field each status may report, the stream mask, topology, counts and byte
 * budgets against the limits, recomputed CPU bytes, and bounds. TryAcceptModel is a separate check
 * on parsed batch info plus whether the returned model pointer is null. The only shared state is a
 * static read-only status-to-field table built once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using EngineInterface;
using EngineInterface.ProceduralGeometry;

namespace InterfaceDefinitionCommon.ProceduralGeometry;

public static class ProceduralGeometryCodec
{
    /// <summary>
    /// Minimum destination length for a request; MemoryMarshal.Write itself still throws if the
    /// span is shorter than the struct.
    /// </summary>
    public const int RequestSize = 64;
    public const int ResultSize = 96;

    public static void WriteRequest(in ProceduralGeometryRequest request, Span<byte> destination)
    {
        if (destination.Length < RequestSize) throw new ArgumentException("request buffer must be at least 64 bytes", nameof(destination));
        ProceduralGeometryRequest value = request;
        // The struct's bytes are copied verbatim in machine byte order, so the struct layout is
        // the wire format.
        MemoryMarshal.Write(destination, in value);
    }

    /// <summary>
    /// reportedStatus is the status returned by the native call, and it must match the Status
    /// inside the payload. Spans longer than 96 bytes are accepted, and only the leading struct is
    /// read. On any failure, info stays default.
    /// </summary>
    public static bool TryParseResult(ReadOnlySpan<byte> source, int reportedStatus, out ProceduralGeometryInfo info, out ProceduralGeometryError error)
    {
        info = default;
        error = ProceduralGeometryError.None;
        if (source.Length < ResultSize)
        {
            error = ProceduralGeometryError.Create(ProceduralGeometryErrorCode.InvalidRequest, "result", source.Length.ToString(System.Globalization.CultureInfo.InvariantCulture), ResultSize.ToString(System.Globalization.CultureInfo.InvariantCulture), "native result buffer too small");
            return false;
        }
        ProceduralGeometryNativeResult native = MemoryMarshal.Read<ProceduralGeometryNativeResult>(source);
        if (native.Status != reportedStatus)
        {
            error = ProceduralGeometryError.Create(ProceduralGeometryErrorCode.InternalInvariant, "status", native.Status.ToString(System.Globalization.CultureInfo.InvariantCulture), reportedStatus.ToString(System.Globalization.CultureInfo.InvariantCulture), "native status mismatch between return value and result payload");
            return false;
        }
        // Any other value, for example 2, is InternalInvariant with expected "0|1", even when
        // Status is success.
        if (native.BoundsValid != 0 && native.BoundsValid != 1)
        {
            error = ProceduralGeometryError.Create(ProceduralGeometryErrorCode.InternalInvariant, nameof(ProceduralGeometryNativeResult.BoundsValid), native.BoundsValid.ToString(System.Globalization.CultureInfo.InvariantCulture), "0|1", "native BoundsValid flag is not 0/1");
            return false;
        }
        // On any non-success status, info is left default and the error comes from ToError.
        if (native.Status == (int)ProceduralGeometryErrorCode.None)
        {
            info = new ProceduralGeometryInfo(native.VertexCount, native.IndexCount, native.CpuBytes, native.DegeneratedTangentVertices, native.GroupCount, native.GroupIndexStart, native.GroupIndexCount, native.BoundsValid != 0, native.MinX, native.MinY, native.MinZ, native.MaxX, native.MaxY, native.MaxZ);
            return true;
        }
        error = ToError(in native);
        return false;
    }

    /// <summary>
    /// Negative ErrorField values are sentinels handled before the status is inspected. -2 throws
    /// OutOfMemoryException instead of returning an error, with ErrorActual as the request size and
    /// ErrorExpected as the capacity. -3 and -4 map to fixed upload errors.
    /// </summary>
    private static ProceduralGeometryError ToError(in ProceduralGeometryNativeResult native)
    {
        if (native.ErrorField == -2) throw new OutOfMemoryException($"procedural geometry native allocation failed (request={native.ErrorActual.ToString(System.Globalization.CultureInfo.InvariantCulture)}, capacity={native.ErrorExpected.ToString(System.Globalization.CultureInfo.InvariantCulture)})");
        if (native.ErrorField == -3) return ProceduralGeometryError.Create(ProceduralGeometryErrorCode.InternalInvariant, "Upload", "failed", "success", "native model upload failed");
        if (native.ErrorField == -4) return ProceduralGeometryError.Create(ProceduralGeometryErrorCode.MemoryBudgetExceeded, "UploadPeakBytes", native.ErrorActual.ToString(System.Globalization.CultureInfo.InvariantCulture), native.ErrorExpected.ToString(System.Globalization.CultureInfo.InvariantCulture), "upload peak budget exceeded");
        if (!Enum.IsDefined(typeof(ProceduralGeometryErrorCode), native.Status))
            return ProceduralGeometryError.Create(ProceduralGeometryErrorCode.InternalInvariant, nameof(ProceduralGeometryNativeResult.Status), native.Status.ToString(System.Globalization.CultureInfo.InvariantCulture), "defined ProceduralGeometryErrorCode", "native returned an unknown status code");
        // Only fields 0..13 get a name. Anything else, for example 20, yields an empty field,
        // which also drops the " field=" part of the message.
        string field = native.ErrorField is >= 0 and <= 13 ? FieldName(native.ErrorField) : string.Empty;
        // Fields 1..8 carry float values, formatted with "R" so they round-trip. All other fields
        // use the integer ErrorActual/ErrorExpected.
        string actual = native.ErrorField is >= 1 and <= 8 ? native.ErrorFloatActual.ToString("R", System.Globalization.CultureInfo.InvariantCulture) : native.ErrorActual.ToString(System.Globalization.CultureInfo.InvariantCulture);
        string expected = native.ErrorField is >= 1 and <= 8 ? native.ErrorFloatExpected.ToString("R", System.Globalization.CultureInfo.InvariantCulture) : native.ErrorExpected.ToString(System.Globalization.CultureInfo.InvariantCulture);
        // Example: status 4 with ErrorField 9 gives "procedural geometry rejected: code=4
        // field=I0".
        string message = "procedural geometry rejected: code=" + native.Status.ToString(System.Globalization.CultureInfo.InvariantCulture) +
            (field.Length > 0 ? " field=" + field : string.Empty);
        return ProceduralGeometryError.Create((ProceduralGeometryErrorCode)native.Status, field, actual, expected, message);
    }

    /// <summary>
    /// 1..8 map to F0..F7 and 9..12 map to I0..I3. Here the caller passes only 0..13, so 0 falls to
    /// the default arm and becomes "Request".
    /// </summary>
    private static string FieldName(int field)
    {
        if (field is >= 1 and <= 8) return "F" + (field - 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
        if (field is >= 9 and <= 12) return "I" + (field - 9).ToString(System.Globalization.CultureInfo.InvariantCulture);
        return field switch { 13 => "ShapeOrFlags", _ => "Request" };
    }
}

/// <summary>
/// Batch counterpart with a 96-byte request, an optional 56-byte limits block and a 128-byte
/// result, and a much stricter result check that also enforces the caller's limits.
/// </summary>
public static class ProceduralGeometryBatchCodec
{
    public const int RequestSize = 96;
    public const int LimitsSize = 56;
    public const int ResultSize = 128;

    public static void WriteRequest(in ProceduralGeometryBatchRequest request, Span<byte> destination)
    {
        if (destination.Length < RequestSize) throw new ArgumentException("request buffer must be at least 96 bytes", nameof(destination));
        ProceduralGeometryBatchRequest value = request;
        MemoryMarshal.Write(destination, in value);
    }

    public static void WriteLimits(in ProceduralGeometryBatchLimits limits, Span<byte> destination)
    {
        if (destination.Length < LimitsSize) throw new ArgumentException("limits buffer must be at least 56 bytes", nameof(destination));
        ProceduralGeometryBatchLimits value = limits;
        MemoryMarshal.Write(destination, in value);
    }

    /// <summary>
    /// An empty span means "use ProceduralGeometryBatchLimits.Default" and succeeds. Any other
    /// length must be exactly 56, unlike results, where extra bytes are tolerated. On failure,
    /// limits stays Default.
    /// </summary>
    public static bool TryParseLimits(ReadOnlySpan<byte> source, out ProceduralGeometryBatchLimits limits, out ProceduralGeometryError error)
    {
        limits = ProceduralGeometryBatchLimits.Default;
        error = ProceduralGeometryError.None;
        if (source.Length == 0) return true;
        if (source.Length != LimitsSize)
        {
            error = ProceduralGeometryError.Create(ProceduralGeometryErrorCode.InvalidRequest,
                "Request", source.Length.ToString(System.Globalization.CultureInfo.InvariantCulture),
                LimitsSize.ToString(System.Globalization.CultureInfo.InvariantCulture), "limits view must be empty or exactly 56 bytes");
            return false;
        }
        ProceduralGeometryBatchLimits value = MemoryMarshal.Read<ProceduralGeometryBatchLimits>(source);
        // A non-zero Reserved0 is reported under the field name "InputSection0".
        if (value.Reserved0 != 0)
        {
            error = ProceduralGeometryError.Create(ProceduralGeometryErrorCode.InvalidRequest, "InputSection0", "reserved", "0", "limits reserved0 must be zero");
            return false;
        }
        limits = value;
        return true;
    }

    /// <summary>
    /// The structural checks run before the status is acted on, so a malformed payload is reported
    /// as InternalInvariant even when the status is an error. Success-only checks follow the status
    /// branch.
    /// </summary>
    public static bool TryParseResult(ReadOnlySpan<byte> source, int reportedStatus, in ProceduralGeometryBatchLimits limits,
        out ProceduralGeometryBatchInfo info, out ProceduralGeometryError error)
    {
        info = default;
        error = ProceduralGeometryError.None;
        if (source.Length < ResultSize)
        {
            error = ProceduralGeometryError.Create(ProceduralGeometryErrorCode.InvalidRequest,
                "Result", source.Length.ToString(System.Globalization.CultureInfo.InvariantCulture),
                ResultSize.ToString(System.Globalization.CultureInfo.InvariantCulture), "native batch result buffer too small");
            return false;
        }
        ProceduralGeometryNativeBatchResult native = MemoryMarshal.Read<ProceduralGeometryNativeBatchResult>(source);
        // Both reserved words must be zero; other payload bits are not inspected here.
        if (native.Reserved0 != 0 || native.Reserved1 != 0)
        {
            return Fail(ProceduralGeometryErrorCode.InternalInvariant, "Result", "reserved", "0", out error);
        }
        if (native.Status != reportedStatus)
        {
            return Fail(ProceduralGeometryErrorCode.InternalInvariant, nameof(ProceduralGeometryNativeBatchResult.Status),
                native.Status.ToString(System.Globalization.CultureInfo.InvariantCulture), reportedStatus.ToString(System.Globalization.CultureInfo.InvariantCulture), out error);
        }
        if (!Enum.IsDefined(typeof(ProceduralGeometryErrorCode), native.Status))
        {
            return Fail(ProceduralGeometryErrorCode.InternalInvariant, nameof(ProceduralGeometryNativeBatchResult.Status),
                native.Status.ToString(System.Globalization.CultureInfo.InvariantCulture), "defined code", out error);
        }
        // Each status may report only the ErrorField values listed in StatusFields. A status
        // missing from the table rejects every field, and None allows only field 0.
        if (!FieldAllowed(native.Status, native.ErrorField))
        {
            return Fail(ProceduralGeometryErrorCode.InternalInvariant, "Result",
                native.ErrorField.ToString(System.Globalization.CultureInfo.InvariantCulture), "allowed field for status", out error);
        }
        // Only six stream bits exist. As used below and in ExpectedCpuBytes, bit 0 is positions,
        // bits 1..3 are normals, UV and tangents, bit 4 is indices and bit 5 is groups.
        if (native.StreamMask > 0x3f)
        {
            return Fail(ProceduralGeometryErrorCode.InternalInvariant, "Groups", "mask", "bits0..5", out error);
        }
        if (native.Topology is not (0 or 1))
        {
            return Fail(ProceduralGeometryErrorCode.InternalInvariant, "Indices", "topology", "0|1", out error);
        }
        if (native.BoundsValid is not (0 or 1))
        {
            return Fail(ProceduralGeometryErrorCode.InternalInvariant, "Positions", "boundsValid", "0|1", out error);
        }
        // Info is filled before the status branch, so a failing status still returns populated
        // info alongside the error.
        info = new ProceduralGeometryBatchInfo(native.VertexCount, native.IndexCount, native.CpuBytes, native.ScratchBytes,
            native.DegeneratedNormalVertices, native.DegeneratedTangentVertices, native.GroupCount, (ProceduralGeometryTopology)native.Topology,
            native.BoundsValid != 0, native.MinX, native.MinY, native.MinZ, native.MaxX, native.MaxY, native.MaxZ, native.StreamMask);
        // ToError may throw OutOfMemoryException when ErrorField is -2, which the table permits
        // for status 20.
        if (native.Status != (int)ProceduralGeometryErrorCode.None)
        {
            error = ToError(in native);
            return false;
        }
        if (native.VertexCount < 0 || native.IndexCount < 0 || native.GroupCount < 0)
        {
            return Fail(ProceduralGeometryErrorCode.InternalInvariant, "Result", "counts", ">=0", out error);
        }
        // Either count being zero is treated as empty, and then all counts, the groups bit, CPU
        // bytes and the bounds flag must be zero. An empty line result may not set bits 1..3, and
        // an empty triangle result must still set the low five bits (0x1F).
        if (native.VertexCount == 0 || native.IndexCount == 0)
        {
            if (native.VertexCount != 0 || native.IndexCount != 0 || native.GroupCount != 0 || (native.StreamMask & 0x20) != 0 || native.CpuBytes != 0 || native.BoundsValid != 0)
                return Fail(ProceduralGeometryErrorCode.InternalInvariant, "Result", "empty", "zero counts/mask-groups", out error);
            if (native.Topology == 1 && (native.StreamMask & 0x0e) != 0)
                return Fail(ProceduralGeometryErrorCode.InternalInvariant, "Groups", "line mask", "0x11", out error);
            if (native.Topology == 0 && (native.StreamMask & 0x1f) != 0x1f)
                return Fail(ProceduralGeometryErrorCode.InternalInvariant, "Groups", "triangle mask", "0x1F", out error);
        }
        else
        {
            // Non-empty results need positions, indices, groups and at least one group. Triangles
            // must also set normals, UV and tangents, and lines must set none of them, so the only
            // accepted masks are 0x3F for triangles and 0x31 for lines.
            if ((native.StreamMask & 0x11) != 0x11 || (native.StreamMask & 0x20) == 0 || native.GroupCount < 1)
                return Fail(ProceduralGeometryErrorCode.InternalInvariant, "Groups", "mask", "positions+indices+groups", out error);
            if (native.Topology == 1 && (native.StreamMask & 0x0e) != 0)
                return Fail(ProceduralGeometryErrorCode.InternalInvariant, "Groups", "line mask", "no normals/uv/tangents", out error);
            if (native.Topology == 0 && (native.StreamMask & 0x0e) != 0x0e)
                return Fail(ProceduralGeometryErrorCode.InternalInvariant, "Groups", "triangle mask", "N/UV/T required", out error);
        }
        // Counts above the caller's limits fail with VertexCountExceedsLimit even though the native
        // side reported Ok.
        if (native.VertexCount > (long)limits.MaxVertexCount || native.IndexCount > (long)limits.MaxIndexCount)
        {
            // Counts are widened to long, so any limit value compares without overflow.
            return Fail(ProceduralGeometryErrorCode.VertexCountExceedsLimit, "Request", "count", "limit", out error);
        }
        // The reported CPU bytes must equal the size implied by the counts and mask exactly, for
        // example 224 for a four-vertex, six-index, one-group triangle mesh.
        long expectedCpu = ExpectedCpuBytes(native.VertexCount, native.IndexCount, native.GroupCount, native.StreamMask);
        if (native.CpuBytes != expectedCpu)
        {
            return Fail(ProceduralGeometryErrorCode.InternalInvariant, "Result", "cpuBytes", expectedCpu.ToString(System.Globalization.CultureInfo.InvariantCulture), out error);
        }
        // A negative ScratchBytes is clamped to 0 and so always passes. Either overrun is reported
        // under the ScratchBytes field.
        if ((ulong)native.CpuBytes > limits.MaxCpuBytes || (ulong)Math.Max(native.ScratchBytes, 0L) > limits.MaxScratchBytes)
        {
            return Fail(ProceduralGeometryErrorCode.MemoryBudgetExceeded, nameof(ProceduralGeometryNativeBatchResult.ScratchBytes), "bytes", "limit", out error);
        }
        // Input consumption must be non-negative and within MaxInputBytes, giving a separate
        // InputBudgetExceeded code.
        if (native.InputBytesConsumed < 0 || (ulong)native.InputBytesConsumed > limits.MaxInputBytes)
        {
            return Fail(ProceduralGeometryErrorCode.InputBudgetExceeded, "InputBytes", "consumed", "limit", out error);
        }
        // Bounds are checked only when flagged valid, and empty results must have the flag clear.
        // Each axis needs finite values with min <= max, so NaN fails through float.IsFinite.
        if (native.BoundsValid != 0)
        {
            if (!float.IsFinite(native.MinX) || !float.IsFinite(native.MinY) || !float.IsFinite(native.MinZ) ||
                !float.IsFinite(native.MaxX) || !float.IsFinite(native.MaxY) || !float.IsFinite(native.MaxZ) ||
                native.MinX > native.MaxX || native.MinY > native.MaxY || native.MinZ > native.MaxZ)
            {
                return Fail(ProceduralGeometryErrorCode.NonFiniteBounds, "Positions", "bounds", "finite min<=max", out error);
            }
        }
        return true;
    }

    /// <summary>
    /// Takes parsed batch info and whether the returned model pointer was null. An all-zero result
    /// gets the distinct EmptyGeometry code. Metadata is checked before the pointer, so a null
    /// pointer with bad metadata reports the metadata error. error is set on every path.
    /// </summary>
    public static bool TryAcceptModel(in ProceduralGeometryBatchInfo info, bool pointerIsNull, out ProceduralGeometryError error)
    {
        if (info.VertexCount == 0 && info.IndexCount == 0)
        {
            error = ProceduralGeometryError.Create(ProceduralGeometryErrorCode.EmptyGeometry, "Model", "0", ">0", "empty geometry has no Model");
            return false;
        }
        // Covers cases such as only one count being zero, no groups, an unknown topology, or
        // missing bounds.
        if (info.VertexCount <= 0 || info.IndexCount <= 0 || info.GroupCount < 1 || info.Topology is not (ProceduralGeometryTopology.TriangleList or ProceduralGeometryTopology.LineList) || !info.BoundsValid)
        {
            error = ProceduralGeometryError.Create(ProceduralGeometryErrorCode.InternalInvariant, "Model", "metadata", "non-empty triangle/line geometry with groups and bounds", "native model metadata is invalid");
            return false;
        }
        if (pointerIsNull)
        {
            error = ProceduralGeometryError.Create(ProceduralGeometryErrorCode.InternalInvariant, "Model", "null", "valid Model", "native returned a null Model");
            return false;
        }
        error = ProceduralGeometryError.None;
        return true;
    }

    /// <summary>
    /// Bytes per stream: positions and normals 12 per vertex, UV 8, tangents 16, indices 4 each and
    /// groups 8 each, with long arithmetic so int counts cannot overflow. Example: V=4, I=6, G=1,
    /// mask 0x3F gives 48+48+32+64+24+8 = 224. A line mesh with V=2, I=2, G=1, mask 0x31 gives
    /// 24+8+8 = 40.
    /// </summary>
    private static long ExpectedCpuBytes(int V, int I, int G, uint mask)
    {
        long total = 0;
        if ((mask & 1) != 0) total += 12L * V;
        if ((mask & 2) != 0) total += 12L * V;
        if ((mask & 4) != 0) total += 8L * V;
        if ((mask & 8) != 0) total += 16L * V;
        if ((mask & 0x10) != 0) total += 4L * I;
        if ((mask & 0x20) != 0) total += 8L * G;
        return total;
    }

    /// <summary>
    /// Built once at type initialisation. It maps each status 0..38 to the sorted set of ErrorField
    /// values that status may report.
    /// </summary>
    private static readonly Dictionary<int, int[]> StatusFields = BuildStatusFields();

    private static Dictionary<int, int[]> BuildStatusFields()
    {
        // 48..53 are the stream fields Positions through Groups in FieldName. Example: status 8
        // allows 48..53 plus input sections 16..31.
        int[] topology = { 48, 49, 50, 51, 52, 53 };
        return new Dictionary<int, int[]>
        {
            [0] = new[] { 0 },
            [1] = Union(new[] { new[] { 0, 13 }, Range(1, 12) }),
            [2] = new[] { 13 },
            [3] = new[] { 13 },
            [4] = Union(new[] { Range(1, 12), InputSectionFields() }),
            [5] = new[] { 0 },
            [6] = new[] { 0 },
            [7] = Union(new[] { new[] { 0, -4 } }),
            [8] = Union(new[] { topology, InputSectionFields() }),
            [9] = Union(new[] { new[] { 49 }, InputSectionFields() }),
            [10] = Union(new[] { new[] { 0 }, InputSectionFields() }),
            [11] = new[] { 48 },
            [12] = new[] { 50 },
            [13] = new[] { 51 },
            [14] = new[] { 52 },
            [15] = new[] { 50 },
            [16] = new[] { 52 },
            [17] = new[] { 52 },
            [18] = new[] { 48 },
            [19] = new[] { 36 },
            [20] = new[] { 0, -2 },
            [21] = new[] { 0, -3 },
            [22] = Union(new[] { new[] { 14 }, InputSectionFields() }),
            [23] = Union(new[] { new[] { 14, 15, 32 }, InputSectionFields() }),
            [24] = InputSectionFields(),
            [25] = InputSectionFields(),
            [26] = Union(new[] { new[] { 33, -4 }, InputSectionFields() }),
            [27] = new[] { 42 },
            [28] = new[] { 53 },
            [29] = new[] { 0 },
            [30] = topology,
            [31] = topology,
            [32] = Union(new[] { new[] { 14 }, topology }),
            [33] = new[] { 49 },
            [34] = new[] { 53 },
            [35] = new[] { 0 },
            [36] = topology,
            [37] = new[] { 0 },
            [38] = new[] { 46 }
        };
    }

    private static bool FieldAllowed(int status, int field)
    {
        // Unknown statuses fail via TryGetValue. Lookup in each array is a linear scan over a few
        // dozen entries at most.
        return StatusFields.TryGetValue(status, out int[]? fields) && Array.IndexOf(fields, field) >= 0;
    }

    /// <summary>
    /// Every batch check failure shares this message, so field, actual and expected carry the
    /// detail, often as labels rather than numbers.
    /// </summary>
    private static bool Fail(ProceduralGeometryErrorCode code, string field, string actual, string expected, out ProceduralGeometryError error)
    {
        error = ProceduralGeometryError.Create(code, field, actual, expected, "procedural geometry batch result rejected");
        return false;
    }

    /// <summary>
    /// Unlike the single-shape version, the status is already known to be defined and the field is
    /// allowed. Field names cover the wider batch range, and unnamed fields such as 34 yield an
    /// empty string.
    /// </summary>
    private static ProceduralGeometryError ToError(in ProceduralGeometryNativeBatchResult native)
    {
        if (native.ErrorField == -2) throw new OutOfMemoryException($"procedural geometry native allocation failed (request={native.ErrorActual.ToString(System.Globalization.CultureInfo.InvariantCulture)}, capacity={native.ErrorExpected.ToString(System.Globalization.CultureInfo.InvariantCulture)})");
        if (native.ErrorField == -3) return ProceduralGeometryError.Create(ProceduralGeometryErrorCode.InternalInvariant, "Upload", "failed", "success", "native model upload failed");
        if (native.ErrorField == -4) return ProceduralGeometryError.Create(ProceduralGeometryErrorCode.MemoryBudgetExceeded, "UploadPeakBytes", native.ErrorActual.ToString(System.Globalization.CultureInfo.InvariantCulture), native.ErrorExpected.ToString(System.Globalization.CultureInfo.InvariantCulture), "upload peak budget exceeded");
        int rawStatus = native.Status;
        string field = FieldName(native.ErrorField);
        string actual = native.ErrorField is >= 1 and <= 8 ? native.ErrorFloatActual.ToString("R", System.Globalization.CultureInfo.InvariantCulture) : native.ErrorActual.ToString(System.Globalization.CultureInfo.InvariantCulture);
        string expected = native.ErrorField is >= 1 and <= 8 ? native.ErrorFloatExpected.ToString("R", System.Globalization.CultureInfo.InvariantCulture) : native.ErrorExpected.ToString(System.Globalization.CultureInfo.InvariantCulture);
        string message = "procedural geometry rejected: code=" + native.Status.ToString(System.Globalization.CultureInfo.InvariantCulture) +
            (field.Length > 0 ? " field=" + field : string.Empty);
        // rawStatus was checked with Enum.IsDefined in TryParseResult, so the cast yields a named
        // code.
        return ProceduralGeometryError.Create((ProceduralGeometryErrorCode)rawStatus, field, actual, expected, message);
    }

    /// <summary>
    /// Public because callers may label fields too. Negative sentinels get names here. 16..31
    /// become InputSection0..15, for example 20 gives "InputSection4". Unlisted values such as -1
    /// or 34 return an empty string.
    /// </summary>
    public static string FieldName(int field)
    {
        if (field == -4) return "UploadPeakBytes";
        if (field == -3) return "Upload";
        if (field == -2) return "Allocation";
        if (field is >= 1 and <= 8) return "F" + (field - 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
        if (field is >= 9 and <= 12) return "I" + (field - 9).ToString(System.Globalization.CultureInfo.InvariantCulture);
        if (field is >= 16 and <= 31) return "InputSection" + (field - 16).ToString(System.Globalization.CultureInfo.InvariantCulture);
        return field switch
        {
            0 => "Request",
            13 => "ShapeOrFlags",
            14 => "InputHeader",
            15 => "InputSectionTable",
            32 => "InputPayload",
            33 => "InputBytes",
            35 => "Result",
            36 => "Region",
            42 => "ScratchBytes",
            43 => "UploadPeak",
            44 => "ResultSafety",
            46 => "WorkUnits",
            48 => "Positions",
            49 => "Indices",
            50 => "Normals",
            51 => "Uv0",
            52 => "Tangents",
            53 => "Groups",
            _ => string.Empty
        };
    }

    /// <summary>
    /// Returns a new array of 16..31 on each call, matching the InputSection names in FieldName.
    /// </summary>
    internal static int[] InputSectionFields()
    {
        var result = new int[16];
        for (int i = 0; i < result.Length; i++) result[i] = 16 + i;
        return result;
    }

    /// <summary>
    /// Concatenates, removes duplicates and sorts ascending. For example, {0,13} with Range(1,12)
    /// gives 0..13, and a single part {0,-4} just becomes {-4,0}.
    /// </summary>
    internal static int[] Union(int[][] parts)
    {
        var list = new List<int>();
        foreach (int[] part in parts) list.AddRange(part);
        return list.Distinct().OrderBy(value => value).ToArray();
    }

    /// <summary>
    /// Returns count consecutive values from first, so Range(1,12) yields 1..12.
    /// </summary>
    internal static int[] Range(int first, int count)
    {
        var result = new int[count];
        for (int i = 0; i < count; i++) result[i] = first + i;
        return result;
    }
}
