/*
 * Declares two C# structs tagged with the names and header of C++ snapshot types for value
 * animations, one for an event frame and one for a value, each holding a time and a found field
 * stored as uint.
 */
using System.Numerics;
using System.Net.Http.Headers;
using System.Reflection.Emit;
using CodeGenerator;

namespace UrhoClientInterfaceDefinition{
[WasmExportType(CppType = "ValueAnimationEventFrameSnapshot", Include = "<Wasm/InterfaceDefinition/UrhoClientGeneratedCpp/WasmImport/ValueAnimationBridgeStructs.h>")]
internal struct ValueAnimationEventFrameSnapshot{
    public float time;
    public uint eventType;
    public uint found;
}

[WasmExportType(CppType = "ValueAnimationValueSnapshot", Include = "<Wasm/InterfaceDefinition/UrhoClientGeneratedCpp/WasmImport/ValueAnimationBridgeStructs.h>")]
internal struct ValueAnimationValueSnapshot{
    public float time;
    public uint valueType;
    public uint found;
    public uint hasTextValue;
}
}
