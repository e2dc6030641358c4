/*
 * Holds a cooldown's total and current values as 64-bit integers for the native
 * CoolDownSimpleInfo.
 */
using CodeGenerator;

namespace ClientCaller
{
    [WasmExportType(CppType = "CoolDownSimpleInfo", Include = "<Game/Unit/CoolDownComponent.h>")]
    internal struct CoolDownSimpleInfo
    {
        public long total_cd_;
        public long cur_cd_;
    }
}
