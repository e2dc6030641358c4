/*
 * Wraps one 32-bit unsigned value in a struct tagged with a C++ type and header, and lets it
 * convert implicitly to and from uint.
 */
using System;
using InterfaceDefinitionCommon;

#pragma warning disable 169 // The field '...' is never used
#pragma warning disable 414 // The field '...' is assigned but its value is never used
#pragma warning disable 649 // Field '...' is never assigned to, and will always have its default value null

namespace UrhoClientInterfaceDefinition;

[CodeGenerator.WasmExportType(CppType = "StringHash", Include = "<Urho3D/Math/StringHash.h>")]
struct StringHash
{
    public UInt32 value_;
    /// <summary>
    /// Starts at zero, the same value as default(StringHash).
    /// </summary>
    public StringHash() { value_ = 0u; }
    public StringHash(uint value) { value_ = value; }
    public static implicit operator uint(StringHash v)
    {
        return v.value_;
    }
    /// <summary>
    /// Assigning 5u yields value_ 5, and converting back returns 5u unchanged.
    /// </summary>
    public static implicit operator StringHash(uint v)
    {
        return new StringHash(v);
    }
}
