/*
 * Exports a float rectangle by its left, top, right and bottom edges, matching the Urho3D Rect.
 */
using CodeGenerator;

namespace ClientCaller
{
    [WasmExportType(CppType = "Rect", Include = "<Urho3D/Math/Rect.h>")]
    internal struct Rect
    {
        public float left_;
        public float top_;
        public float right_;
        public float bottom_;
    }
}
