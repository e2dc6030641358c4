/*
 * Exports shadow modes as uint values: FAKE_SHADOW 0, DEVICE_SHADOW 1, NO_SHADOW 2.
 */
using CodeGenerator;

namespace ClientCaller.GameConfig
{
    [WasmExportType(CppType = "ActorShadowType", Include = "#include \"Game/Table/GameDataStructures.h\"")]
    public enum ActorShadowType : uint
    {
        FAKE_SHADOW = 0,
        DEVICE_SHADOW = 1,
        NO_SHADOW = 2
    }
}
