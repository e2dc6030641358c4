/*
 * Imports a unit model row built from nested structs. AllModelPartInfo describes one model part
 * with directories, materials, particle data, sockets and a transform. AnimationInfo splits an
 * animation into start, shot, channel and finish time segments, and ExtralModelInfo adds a shown
 * flag and an extra model directory. The outer entry holds arrays of these, plus animation set and
 * tree names, model paths, a model type and a prefab flag.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "UnitModelTableEntryWasm")]
    internal struct UnitModelTableEntry
    {
        [WasmImportType(CppType = "UnitModelDataWasm_AllModelPartInfo")]
        internal struct AllModelPartInfo
        {
            public UTF8StringView itemName_;
            public UTF8StringView modelDir_;
            public ArrayView<UTF8StringView> modelMaterials_;
            public UTF8StringView highModelDir_;
            public UTF8StringView highModelMaterial_;
            public ArrayView<ParticleData> particleData_;
            /// <summary>
            /// Sockets appear both here, per part, and on the entry itself, each as an ArrayView of
            /// the same ModelSocket struct.
            /// </summary>
            public ArrayView<ModelSocket> sockets_;
            public Vector3 position_;
            public Quaternion rotation_;
            public Vector3 scale_;
        }

        [WasmImportType(CppType = "UnitModelDataWasm_AnimTimeSegment")]
        internal struct AnimTimeSegment
        {
            public float start_;
            public float length_;
        }

        [WasmImportType(CppType = "UnitModelDataWasm_AnimationInfo")]
        internal struct AnimationInfo
        {
            public float angle_;
            public UTF8StringView animationName_;
            /// <summary>
            /// Each phase is its own AnimTimeSegment made of a start_ and a length_ float.
            /// </summary>
            public AnimTimeSegment start_;
            public AnimTimeSegment shot_;
            public AnimTimeSegment channel_;
            public AnimTimeSegment finish_;
            public Vector3 point_;
            public bool bLoop_;
        }

        [WasmImportType(CppType = "UnitModelDataWasm_ExtralModelInfo")]
        internal struct ExtralModelInfo
        {
            public bool bExtralModelShow_;
            public UTF8StringView extraModelDir_;
        }

        [WasmImportType(CppType = "UnitModelDataWasm_ModelSocket")]
        internal struct ModelSocket
        {
            /// <summary>
            /// ModelSocket fields have no access modifier and are private; the two string views are
            /// also readonly.
            /// </summary>
            readonly UTF8StringView socketName_;
            readonly UTF8StringView boneName_;
            Vector3 relativeLocation_;
            /// <summary>
            /// Rotation here is a Vector4, while AllModelPartInfo stores its rotation as a
            /// Quaternion.
            /// </summary>
            Vector4 relativeRotation_;
            Vector3 relativeScale_;
        }

        [WasmImportType(CppType = "UnitModelDataWasm_ParticleData")]
        internal struct ParticleData
        {
            public UTF8StringView particlePath_;
            public ArrayView<UTF8StringView> socketName_;
        }

        public ArrayView<AllModelPartInfo> allModel_;
        public ArrayView<AnimationInfo> animationInfo_;
        public UTF8StringView animationSet_;
        public UTF8StringView animationTree_;
        public ArrayView<ExtralModelInfo> extraModel_;
        public ArrayView<UTF8StringView> model_;
        public uint modelType_;
        public bool isPrefab_;
        public ArrayView<ModelSocket> sockets_;
    }
}
