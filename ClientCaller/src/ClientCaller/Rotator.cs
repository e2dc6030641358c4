/*
 * Exports an orientation as pitch, yaw and roll floats.
 */
using CodeGenerator;

namespace ClientCaller
{
    [WasmExportType(CppType = "Rotator", Include = "<Urho3D/Math/Rotator.h>")]
    internal struct Rotator
    {
        public float pitch_;
        public float yaw_;
        public float roll_;
    }
}
