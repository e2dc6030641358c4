using CodeGenerator;

namespace ClientCaller
{
    /// <summary>
    /// Layout shared with native code; both fields are 32-bit ints.
    /// </summary>
    [WasmImportType(CppType = "UnitDisappearInfo")]
    internal struct UnitDisappearInfo
    {
        public int unitId;
        public int disappearType;
    }
}
