/*
 * Imports an Obsolete-marked row that gives a lightning effect, its enemy-side variant and a
 * socket name.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [System.Obsolete]
    [WasmImportType(CppType = "LightningTableEntryWasm")]
    internal struct LightningTableEntry
    {
        public UTF8StringView effect_;
        public UTF8StringView effectByEnemy_;
        public UTF8StringView socketName_;
    }
}
