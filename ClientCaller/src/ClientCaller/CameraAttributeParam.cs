/*
 * Bundles camera settings sent to the native CameraAttributeParam type. Every setting is nullable,
 * so any subset can be given while the rest stay unset.
 */
using CodeGenerator;

namespace ClientCaller
{
    [WasmExportType(CppType = "CameraAttributeParam", Include = "\"Game/GamePlay/CameraOperator/CameraOperator.h\"")]
    internal struct CameraAttributeParam
    {
        public int? cameraMode_;
        public Vector4? sceneBorder_;
        public float? focusUnitMovingTime_;
        public float? minFocusMovingSpeed_;
        public float? maxFocusMovingSpeed_;
        public float? focusScrollBorder_;
        public float? scrollMoveSpeed_;
        public float? filedOfView_;
        public float? nearClip_;
        public float? farClip_;
        public float? xBias_;
        public float? yBias_;
        public float? zBias_;
        public bool? springArm_;
        public bool? orthographic_;
        public float? zoom_;
        /// <summary>
        /// The one non-nullable member, so it is always carried; a default-constructed param sends
        /// 0 here.
        /// </summary>
        public float desiredTime_;
    }
}
