/*
 * Imports an animation table row marked Obsolete. It describes one unit animation with offset and
 * time pairs for the cast start, channel, shot and finish phases, plus blend, rate, turn and
 * damage-angle values.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [System.Obsolete]
    [WasmImportType(CppType = "AnimationTableEntryWasm")]
    internal struct AnimationTableEntry
    {
        public uint animIndex_;
        public UTF8StringView unitName_;
        public UTF8StringView animName_;
        public float castStartOffset_;
        public float castStartTime_;
        public float castChannelOffset_;
        public float castChannelTime_;
        public bool castChannelLoop;
        public float castShotOffset_;
        public float castShotTime_;
        public float castFinishOffset_;
        public float castFinishTime_;
        public uint castFinishSmooth_;
        public UTF8StringView description_;
        public uint animType_;
        public float blendInTime_;
        public float blendOutTime_;
        public float castRate_;
        public float castStartTurnTime_;
        public float castTurnOffset_;
        public float castTurnTime_;
        public float damageAngle_;
    }
}
