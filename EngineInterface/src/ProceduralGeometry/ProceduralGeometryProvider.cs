/*
 * Defines the shapes, flags, topologies and error codes for procedural geometry, along with the
 * provider interfaces that build it. A request can be queried for ProceduralGeometryInfo, filled
 * into caller-supplied position, index, normal, texture coordinate and tangent arrays, or turned
 * into a native model. Each call returns a bool and gives details through ProceduralGeometryError.
 */
using System.Numerics;
using EngineCommon;

namespace EngineInterface.ProceduralGeometry
{
    /// <summary>
    /// None is 0, and the error codes run from 1 to 38 with no gaps. They cover request validation,
    /// output checks, native failures and input section errors.
    /// </summary>
    public enum ProceduralGeometryErrorCode
    {
        None = 0,
        InvalidRequest = 1,
        UnsupportedShape = 2,
        UnsupportedFlags = 3,
        InvalidOption = 4,
        VertexCountExceedsLimit = 5,
        IndexCountExceedsLimit = 6,
        MemoryBudgetExceeded = 7,
        ArrayLengthMismatch = 8,
        IndexOutOfRange = 9,
        ZeroAreaTriangle = 10,
        NonFinitePosition = 11,
        NonFiniteNormal = 12,
        NonFiniteTexCoord = 13,
        NonFiniteTangent = 14,
        NonUnitNormal = 15,
        InvalidTangentBasis = 16,
        InvalidTangentW = 17,
        NonFiniteBounds = 18,
        OutputOverlap = 19,
        NativeUnavailable = 20,
        NativeFailure = 21,
        UnsupportedInputKind = 22,
        InputMalformed = 23,
        InputSectionOutOfRange = 24,
        InputSectionOverlap = 25,
        InputBudgetExceeded = 26,
        ScratchBudgetExceeded = 27,
        GroupTableMismatch = 28,
        UnsupportedTopology = 29,
        OutputNull = 30,
        OutputCapacityMismatch = 31,
        MissingRequiredAttribute = 32,
        IndexCountNotValid = 33,
        InvalidGroup = 34,
        InternalInvariant = 35,
        NonFiniteValue = 36,
        EmptyGeometry = 37,
        WorkBudgetExceeded = 38,
    }

    /// <summary>
    /// The flags are uint constants rather than an enum, so they combine with | on plain uint
    /// values. OpenEnded is bit 0, with value 1.
    /// </summary>
    public static class ProceduralGeometryFlags
    {
        public const uint None = 0;
        public const uint OpenEnded = 1u << 0;
    }

    /// <summary>
    /// Shape values are uint, running from Plane (0) to Teapot (27).
    /// </summary>
    public enum ProceduralGeometryShape : uint
    {
        Plane = 0,
        Box = 1,
        Sphere = 2,
        Cylinder = 3,
        Cone = 4,
        Circle = 5,
        Ring = 6,
        Torus = 7,
        TorusKnot = 8,
        Capsule = 9,
        RoundedBox = 10,
        Lathe = 11,
        Tetrahedron = 12,
        Octahedron = 13,
        Icosahedron = 14,
        Dodecahedron = 15,
        Polyhedron = 16,
        Shape = 17,
        Extrude = 18,
        Tube = 19,
        Loft = 20,
        Convex = 21,
        Wireframe = 22,
        Edges = 23,
        BoxLine = 24,
        Parametric = 25,
        Decal = 26,
        Teapot = 27,
    }

    /// <summary>
    /// The topology is either TriangleList (0) or LineList (1).
    /// </summary>
    public enum ProceduralGeometryTopology
    {
        TriangleList = 0,
        LineList = 1,
    }

    public interface IProceduralGeometryModelProvider
    {
        bool TryCreateModel(
            in ProceduralGeometryRequest request,
            out NativePtr model,
            out ProceduralGeometryError error);
    }

    public interface IProceduralGeometryProvider
    {
        bool TryQuery(
            in ProceduralGeometryRequest request,
            out ProceduralGeometryInfo info,
            out ProceduralGeometryError error);

        /// <summary>
        /// Unlike the batch TryFill, this one takes no groups array, and it names texture
        /// coordinates texCoords instead of uv0.
        /// </summary>
        bool TryFill(
            in ProceduralGeometryRequest request,
            Vector3[] positions,
            uint[] indices,
            Vector3[] normals,
            Vector2[] texCoords,
            Vector4[] tangents,
            out ProceduralGeometryInfo info,
            out ProceduralGeometryError error);
    }
}
