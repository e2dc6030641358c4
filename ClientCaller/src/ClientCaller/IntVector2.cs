/*
 * Exports an integer 2D vector matching the Urho3D IntVector2.
 */
using CodeGenerator;

namespace ClientCaller
{
    [WasmExportType(CppType = "IntVector2", Include = "<Urho3D/Math/Vector2.h>")]
    internal struct IntVector2
    {
        public int x_;
        public int y_;
    }
}
