/*
 * Declares C# mirrors of the engine's vertex layout enums and its vertex element struct. Each type
 * is tagged through WasmExportType with the C++ type name and the header that defines it. Every
 * enum value is written out explicitly rather than left to declaration order.
 */
using System.Drawing;
using System.Numerics;
using System.Net.Http.Headers;
using System.Reflection.Emit;
using CodeGenerator;

namespace UrhoClientInterfaceDefinition{
[WasmExportType(CppType = "VertexMask", Include = "<Urho3D/Graphics/GraphicsDefs.h>")]
internal enum VertexMask{
    /// <summary>
    /// Each mask after MASK_NONE is a distinct bit, so masks combine with OR: position, normal and
    /// first texcoord give 1|2|8 = 11.
    /// </summary>
    MASK_NONE = 0,
    MASK_POSITION = 1,
    MASK_NORMAL = 2,
    MASK_COLOR = 4,
    MASK_TEXCOORD1 = 8,
    MASK_TEXCOORD2 = 16,
    MASK_CUBETEXCOORD1 = 32,
    MASK_CUBETEXCOORD2 = 64,
    MASK_TANGENT = 128,
    MASK_BLENDWEIGHTS = 256,
    MASK_BLENDINDICES = 512,
    MASK_INSTANCEMATRIX1 = 1024,
    MASK_INSTANCEMATRIX2 = 2048,
    MASK_INSTANCEMATRIX3 = 4096,
    MASK_OBJECTINDEX = 8192
}

[WasmExportType(CppType = "VertexElementType", Include = "<Urho3D/Graphics/GraphicsDefs.h>")]
internal enum VertexElementType{
    TYPE_INT = 0,
    TYPE_FLOAT = 1,
    TYPE_VECTOR2 = 2,
    TYPE_VECTOR3 = 3,
    TYPE_VECTOR4 = 4,
    TYPE_UBYTE4 = 5,
    TYPE_UBYTE4_NORM = 6,
    /// <summary>
    /// Equals the number of entries before it, 0 to 6.
    /// </summary>
    MAX_VERTEX_ELEMENT_TYPES = 7
}

[WasmExportType(CppType = "VertexElementSemantic", Include = "<Urho3D/Graphics/GraphicsDefs.h>")]
internal enum VertexElementSemantic{
    SEM_POSITION = 0,
    SEM_NORMAL = 1,
    SEM_BINORMAL = 2,
    SEM_TANGENT = 3,
    SEM_TEXCOORD = 4,
    SEM_COLOR = 5,
    SEM_BLENDWEIGHTS = 6,
    SEM_BLENDINDICES = 7,
    SEM_OBJECTINDEX = 8,
    MAX_VERTEX_ELEMENT_SEMANTICS = 9
}

[WasmExportType(CppType = "VertexElement", Include = "<Urho3D/Graphics/GraphicsDefs.h>")]
internal struct VertexElement{
    public VertexElementType type_;
    public VertexElementSemantic semantic_;
    public bool perInstance_;
    public uint offset_;
}
}
