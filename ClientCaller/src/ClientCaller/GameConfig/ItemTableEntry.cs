/*
 * Imports one item row: a 64-bit id, level, buy and sell prices, name, type name and label, tags,
 * ordering, suit effect, upgrade sources and shop ids.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "ItemTableEntryWasm")]
    internal struct ItemTableEntry
    {
        public ulong id_;
        public int level_;
        public int buyPrice_;
        public int sellPrice_;
        public UTF8StringView name_;
        public UTF8StringView typeName_;
        public UTF8StringView label_;
        public ArrayView<UTF8StringView> tags_;
        public uint order_;
        public uint suitEffect_;
        /// <summary>
        /// Holds ulong values, the same width as id_.
        /// </summary>
        public ArrayView<ulong> upgradeFroms_;
        public ArrayView<uint> shopIds;
    }
}
