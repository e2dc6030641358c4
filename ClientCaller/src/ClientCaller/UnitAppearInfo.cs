using CodeGenerator;

namespace ClientCaller
{
    /// <summary>
    /// All fields are int, isLight included, so the layout matches the native struct exactly.
    /// </summary>
    [WasmImportType(CppType = "UnitAppearInfo")]
    internal struct UnitAppearInfo
    {
        public int unitId;
        public int isLight;
        public int unitTypeId;
        public int unitState;
        public int unitSlot;
        public int attachId;
    }
}
