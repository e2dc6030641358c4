/*
 * Imports an Obsolete-marked row that maps one unit's statuses to sound descriptions. Each
 * SoundDesc carries a sound name, sound id, status, priority and a 3D flag.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [System.Obsolete]
    [WasmImportType(CppType = "UnitSoundTableEntryWasm")]
    internal struct UnitSoundTableEntry
    {
        [WasmImportType(CppType = "SoundDescWasm")]
        internal struct SoundDesc
        {
            public UTF8StringView unitSoundName_;
            public UTF8StringView soundId_;
            public uint status_;
            public uint priority_;
            public bool is3DEffect_;
        }

        public uint unitId_;
        public UTF8StringView unitName_;
        /// <summary>
        /// Each pair links a uint status to a SoundDesc; the list is marked Optional for native
        /// reading.
        /// </summary>
        [WasmCppField(CppFieldRead.Optional)]
        public ArrayView<SequentialPair<uint, SoundDesc>> statusToSound_;
    }
}
