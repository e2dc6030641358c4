/*
 * Imports an Obsolete-marked row that links an event name to a particle name and a sound.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [System.Obsolete]
    [WasmImportType(CppType = "EventParticleTableEntryWasm")]
    internal struct EventParticleTableEntry
    {
        public UTF8StringView eventName_;
        public UTF8StringView particleName_;
        public UTF8StringView sound_;
    }
}
