/*
 * Exports table identifiers as a uint enum numbered from 0 by position. Dummy0 to Dummy5 take the
 * values 5 to 10, which puts AnimationTable at 11. MaxTableCount is 22, the number of entries
 * before it.
 */
using CodeGenerator;

namespace ClientCaller.GameConfig
{
    [WasmExportType(CppType = "ETableType", Include = "#include \"Game/Table/GameDataStructures.h\"")]
    internal enum ETableType : uint
    {
        UnitTable,
        ActorModelTable,
        ActorSoundTable,
        ActorEffectTable,
        ActorTable,
        Dummy0,
        Dummy1,
        Dummy2,
        Dummy3,
        Dummy4,
        Dummy5,
        AnimationTable,
        AdvancedAnimationTable,
        MapInfoTable,
        ConstantValueTable,
        ConfigTable,
        LightningTable,
        EventParticleTable,
        CameraTable,
        DecorationTable,
        SpellAssistTable,
        AccessConfigTable,
        MaxTableCount
    }
}
