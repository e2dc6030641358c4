/*
 * Pairs a 64-bit integer key with a double value for native import.
 */
using CodeGenerator;

namespace ClientCaller
{
    [WasmImportType(CppType = "AttributeKeyValuePairNumber")]
    internal struct AttributeKeyValuePairNumber
    {
        public long key;
        public double value;
    }
}
