/*
 * Imports the constant mapping table as five optional key-to-id lists and marks it Obsolete.
 */
using CodeGenerator;
using EngineCommon;
using StringHash = UrhoClientInterfaceDefinition.StringHash;

namespace ClientCaller.GameConfig
{
    [System.Obsolete("Legacy native constant mapping table. New WasiCore data should export numeric property ids directly.")]
    [WasmImportType(CppType = "ConstantTableEntryWasm")]
    internal struct ConstantTableEntry
    {
        // Legacy name-to-id lookup tables used by old native constant queries.
        [WasmCppField(CppFieldRead.Optional)]
        public ArrayView<SequentialPair<UTF8StringView, int>> unitAttributeToId_;
        /// <summary>
        /// Keyed by StringHash rather than by text, unlike unitAttributeToId_.
        /// </summary>
        [WasmCppField(CppFieldRead.Optional)]
        public ArrayView<SequentialPair<StringHash, int>> playerAttributeToId_;
        [WasmCppField(CppFieldRead.Optional)]
        public ArrayView<SequentialPair<StringHash, int>> unitTagToId_;
        [WasmCppField(CppFieldRead.Optional)]
        public ArrayView<SequentialPair<StringHash, int>> mapSignalToId_;
        /// <summary>
        /// Keyed by text like unitAttributeToId_; the other three lists use StringHash keys.
        /// </summary>
        [WasmCppField(CppFieldRead.Optional)]
        public ArrayView<SequentialPair<UTF8StringView, int>> textTypeToId_;
    }
}
