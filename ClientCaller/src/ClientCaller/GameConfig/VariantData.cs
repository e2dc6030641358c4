/*
 * Imports a variant as a uint type tag with its value as text.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "VariantDataWasm")]
    internal struct VariantData
    {
        public uint type_;
        public UTF8StringView value_;
    }
}
