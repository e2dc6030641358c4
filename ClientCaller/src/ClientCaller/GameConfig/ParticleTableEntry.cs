/*
 * Imports one particle effect row: id, name, base lifetime, effects for own and enemy sides,
 * attach sockets, scale and rotation settings, playback speed and several lifetime and tick flags.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "ParticleTableEntryWasm")]
    internal struct ParticleTableEntry
    {
        public ulong id_;
        public UTF8StringView name_;
        public float baseLifeTime_;
        public UTF8StringView effect_;
        public UTF8StringView effectByEnemy_;
        public ArrayView<UTF8StringView> socketNames_;
        public bool disableRotate_;
        public bool disableLotate_;
        /// <summary>
        /// A single float scale travels alongside the per-axis scale3D_, and both are passed to the
        /// native side.
        /// </summary>
        public float scale_;
        public Vector3 scale3D_;
        public bool bUseUnitEffectScale_;
        public Vector3 customRotation_;
        public bool isAbsolute_;
        public bool needOutScreenTick_;
        public bool ignoreLifeTime_;
        public bool killOnDeactivate_;
        public float playSpeed_;
    }
}
