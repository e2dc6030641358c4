/*
 * Describes a camera move in which position, rotation and focus distance are each nullable, while
 * desiredTime_ is always present.
 */
using CodeGenerator;

namespace ClientCaller
{
    [WasmExportType(CppType = "CameraMoveParam", Include = "\"Game/GamePlay/CameraOperator/CameraOperator.h\"")]
    internal struct CameraMoveParam
    {
        public Vector3? position_;
        public Rotator? rotation_;
        public float? focusDist_;
        public float desiredTime_;
    }
}
