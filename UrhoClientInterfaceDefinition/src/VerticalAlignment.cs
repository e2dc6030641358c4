/*
 * Declares the UI vertical alignment enum with explicit values 0 to 3, tagged with its C++ type
 * and header.
 */
using System.Numerics;
using System.Net.Http.Headers;
using System.Reflection.Emit;
using CodeGenerator;

namespace UrhoClientInterfaceDefinition{
[WasmExportType(CppType = "VerticalAlignment", Include = "<Urho3D/UI/UIElement.h>")]
internal enum VerticalAlignment{
    Top = 0,
    Center = 1,
    Bottom = 2,
    Custom = 3
}
}
