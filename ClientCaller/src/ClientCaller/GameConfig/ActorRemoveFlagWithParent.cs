/*
 * Exports the three remove-with-parent choices as a uint enum: Default 0, Remove 1, Detach 2.
 */
using CodeGenerator;

namespace ClientCaller.GameConfig
{
    [WasmExportType(CppType = "ActorRemoveFlagWithParent", Include = "#include \"Game/Table/GameDataStructures.h\"")]
    public enum ActorRemoveFlagWithParent : uint
    {
        Default = 0,
        Remove = 1,
        Detach = 2
    }
}
