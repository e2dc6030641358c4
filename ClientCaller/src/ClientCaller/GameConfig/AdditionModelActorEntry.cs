/*
 * Imports an addition model actor's model path and a flag for trimming inside triangles.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "AdditionModelActorEntryWasm")]
    internal struct AdditionModelActorEntry
    {
        /// <summary>
        /// Read in the OptionalString mode, so native data need not supply model_.
        /// </summary>
        [WasmCppField(CppFieldRead.OptionalString)]
        public UTF8StringView model_;
        public bool trimInsideTriangles_;
    }
}
