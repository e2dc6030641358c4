/*
 * Imports blood strip display settings: a default distance, a visibility flag, and text templates
 * keyed by integer.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "ActorBloodStripDataWasm")]
    internal struct ActorBloodStripData
    {
        public float defaultDistance_;
        public bool show_;
        /// <summary>
        /// The Optional read mode marks templates_ as a field native data need not supply.
        /// </summary>
        [WasmCppField(CppFieldRead.Optional)]
        public ArrayView<SequentialPair<int, UTF8StringView>> templates_;
    }
}
