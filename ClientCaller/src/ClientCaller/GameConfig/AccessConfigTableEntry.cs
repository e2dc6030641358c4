/*
 * Imports one access config row as two UTF-8 string views, asset and tag.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "AccessConfigTableEntryWasm")]
    internal struct AccessConfigTableEntry
    {
        public UTF8StringView asset_;
        public UTF8StringView tag_;
    }
}
