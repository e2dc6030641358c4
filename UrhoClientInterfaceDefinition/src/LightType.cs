/*
 * Mirrors the Urho3D C++ LightType enum for the code generator's Wasm export.
 */
using CodeGenerator;

namespace UrhoClientInterfaceDefinition;

[WasmExportType(CppType = "LightType", Include = "<Urho3D/Graphics/Light.h>")]
enum LightType
{
    LIGHT_DIRECTIONAL,
    LIGHT_SPOT,
    LIGHT_POINT
};
