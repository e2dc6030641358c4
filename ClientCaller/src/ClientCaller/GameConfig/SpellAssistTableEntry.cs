/*
 * Obsolete value structs that lay out a spell-assist table entry for the wasm import boundary,
 * each tagged with the C++ type it maps to; an entry holds parts, and each part holds sections
 * that carry an effect string view.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig;

[Obsolete]
[WasmImportType(CppType = "SpellAssistTableEntryWasm")]
internal struct SpellAssistTableEntry
{
    [WasmImportType(CppType = "SpellAssistPartWasm")]
    internal struct SpellAssistPart
    {
        public ArrayView<SpellAssistPartSection> sections_;
        public bool enabledMove_;
    }

    [WasmImportType(CppType = "SpellAssistPartSectionWasm")]
    internal struct SpellAssistPartSection
    {
        public UTF8StringView effect_;
    }

    public uint type_;
    public uint shape_;
    public float range_;
    public float width_;
    public float planeRange_;
    public ArrayView<SpellAssistPart> parts_;
    public float searchUnitDegree_;
    public UTF8StringView focusBuffName_;

    /// <summary>
    /// Only an explicit new SpellAssistTableEntry() runs this constructor;
    /// default(SpellAssistTableEntry) and array elements skip it and leave type_ and shape_ at 0
    /// instead of 1.
    /// </summary>
    public SpellAssistTableEntry()
    {
        type_ = 1u;
        shape_ = 1u;
    }
}
