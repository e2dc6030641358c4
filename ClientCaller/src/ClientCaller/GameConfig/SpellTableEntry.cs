/*
 * Imports an Obsolete-marked spell row with levels, sub-skill and tag lists, break and ignore
 * flags, area and cast timings, cooldown, cost and description texts.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [System.Obsolete]
    [WasmImportType(CppType = "SpellTableEntryWasm")]
    internal struct SpellTableEntry
    {
        public uint maxLevel_;
        public uint initLevel_;
        public ArrayView<UTF8StringView> subSkill_;
        public ArrayView<UTF8StringView> affectUnitTag_;
        /// <summary>
        /// From here on the fields carry no access modifier, so they are private to the struct;
        /// they still form part of its layout.
        /// </summary>
        bool breakCastStart_;
        bool breakCastShot_;
        bool breakCastChannel_;
        bool breakCastFinish_;
        bool breakOrder_;
        bool breakWalk_;
        bool ignoreCooldownReduce_;
        bool ignoreCostReduce_;
        bool ignoreSkillImmune_;
        bool ignoreUncontrol_;
        bool forbidTurning_;
        bool instant_;
        float range_;
        float distance_;
        float rectangleWidth_;
        float fanDegree_;
        float castStartTime_;
        float castChannelTime_;
        float castShotTime_;
        float castFinishTime_;
        uint targetType_;
        uint areaType_;
        uint castType_;
        uint affectType_;
        bool needCastInRange_;
        uint MaxChargeStack_;
        bool active_;
        bool showStack_;
        uint cooldownMode_;
        uint cool_;
        uint chargeCool_;
        uint cost_;
        uint costPer_;
        /// <summary>
        /// These four text views are readonly as well as private, so code inside the struct can set
        /// them only in a constructor.
        /// </summary>
        readonly UTF8StringView costDesc_;
        readonly UTF8StringView description_;
        readonly UTF8StringView shortDesc_;
        readonly UTF8StringView upgradeDesc_;
    }
}
