/*
 * Imports the launch socket name for an action actor as one UTF-8 view.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "ActionActorEntryWasm")]
    internal struct ActionActorEntry
    {
        public UTF8StringView launchSocketName_;
    }
}
