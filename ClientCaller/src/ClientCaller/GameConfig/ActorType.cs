/*
 * Exports actor kinds as a uint enum in which only Actor is numbered explicitly, so ModelActor is
 * 1 and TextActor is 9. Inserting a member renumbers every later one.
 */
using CodeGenerator;

namespace ClientCaller.GameConfig
{
    [WasmExportType(CppType = "ActorType", Include = "#include \"Game/Table/GameDataStructures.h\"")]
    public enum ActorType : uint
    {
        Actor = 0,
        ModelActor,
        SoundActor,
        EffectActor,
        MaterialActor,
        AdditionModelActor,
        ActionActor,
        BeamActor,
        GridActor,
        TextActor
    }
}
