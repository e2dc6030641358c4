/*
 * Describes how a spell is shown on the client as one sequential-layout struct, tagged with the
 * C++ type name ClientSpellTableEntryWasm and marked Obsolete. It holds identity and display
 * names, default and multi-phase animation lists, particles for each cast stage, hit effects,
 * targeting materials, per-stage sound ids with matching break values, and a point-target socket.
 * The nested MultiPhaseAnimation repeats the default animation pair of lists. Field declaration
 * order decides the layout.
 */
using System;
using CodeGenerator;
using System.Runtime.InteropServices;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "ClientSpellTableEntryWasm"), StructLayout(LayoutKind.Sequential)]
    [Obsolete]
    internal struct ClientSpellTableEntry
    {
        /// <summary>
        /// All fields get zero-like values except originSkill_, which starts true;
        /// default(ClientSpellTableEntry) bypasses this constructor and leaves it false.
        /// </summary>
        public ClientSpellTableEntry()
        {
            id_ = 0;
            spellName_ = default;
            showName_ = default;
            unitName_ = default;
            iconName_ = default;
            defaultAdvancedAnimationList_ = default;
            defaultAnimList_ = default;
            multiPhaseCount_ = 0;
            mulitPhaseAnimation_ = default;
            turnWithTarget_ = false;
            beforeCastParticles_ = default;
            castingParticles_ = default;
            shotParticles_ = default;
            afterCastParticles_ = default;
            extremeSpell_ = false;
            hitEffect_ = default;
            critHitEffect_ = default;
            description_ = default;
            showCastingTime_ = false;
            assistName_ = default;
            pointMaterial_ = default;
            rangeMaterial_ = default;
            sectorMaterial_ = default;
            beforeCastSoundId_ = default;
            castingSoundId_ = default;
            shotSoundId_ = default;
            afterCastSoundId_ = default;
            hitSoundId_ = default;
            physicalCriticalSound_ = default;
            beforeCastSoundNeedBreak_ = 0;
            castingSoundNeedBreak_ = 0;
            shotSoundNeedBreak_ = 0;
            afterCastSoundNeedBreak_ = 0;
            pointTarger_ = false;
            pointSockerName_ = default;
            originSkill_ = true;
        }

        // 法术表ID
        public uint id_;

        // 技能名字
        public UTF8StringView spellName_;

        // 显示名字
        public UTF8StringView showName_;

        // 名字(物件名字、NPC名字等)
        public UTF8StringView unitName_;

        // 法术图标
        public UTF8StringView iconName_;

        /// <summary>
        /// Carries CppFieldRead.ArrayViewFull, unlike the plain ArrayView fields around it; the
        /// same marking is repeated on the matching field inside MultiPhaseAnimation.
        /// </summary>
        [WasmCppField(CppFieldRead.ArrayViewFull)]
        public ArrayView<AdvancedSpellAnimation> defaultAdvancedAnimationList_;

        public ArrayView<UTF8StringView> defaultAnimList_;
        public uint multiPhaseCount_;
        public ArrayView<MultiPhaseAnimation> mulitPhaseAnimation_;
        public bool turnWithTarget_;
        // 施法前粒子
        public ArrayView<UTF8StringView> beforeCastParticles_;
        // 施法中粒子
        public ArrayView<UTF8StringView> castingParticles_;
        // 射击粒子
        public ArrayView<UTF8StringView> shotParticles_;
        // 施法后粒子
        public ArrayView<UTF8StringView> afterCastParticles_;
        // 前摇期间不能被打断
        public bool extremeSpell_;
        // 命中特效
        public ArrayView<UTF8StringView> hitEffect_;
        // 暴击特效
        public ArrayView<UTF8StringView> critHitEffect_;
        // 技能描述
        public UTF8StringView description_;
        public bool showCastingTime_;

        public UTF8StringView assistName_;

        /// <summary>
        /// Holds the same two list fields, with the same attribute, as
        /// defaultAdvancedAnimationList_ and defaultAnimList_ above; as a readonly struct with
        /// private readonly fields it offers no way to change them after creation.
        /// </summary>
        [WasmImportType(CppType = "MultiPhaseAnimationWasm"), StructLayout(LayoutKind.Sequential)]
        internal readonly struct MultiPhaseAnimation
        {
            [WasmCppField(CppFieldRead.ArrayViewFull)]
            private readonly ArrayView<AdvancedSpellAnimation> defaultAdvancedAnimationList_;

            private readonly ArrayView<UTF8StringView> defaultAnimList_;
        }

        public UTF8StringView pointMaterial_;
        public UTF8StringView rangeMaterial_;
        public UTF8StringView sectorMaterial_;
        public UTF8StringView beforeCastSoundId_;
        public UTF8StringView castingSoundId_;
        public UTF8StringView shotSoundId_;
        public UTF8StringView afterCastSoundId_;
        public UTF8StringView hitSoundId_;
        public UTF8StringView physicalCriticalSound_;
        /// <summary>
        /// One value per cast stage, lined up with the four stage sound ids from beforeCastSoundId_
        /// to afterCastSoundId_; all four start at 0.
        /// </summary>
        public uint beforeCastSoundNeedBreak_;
        public uint castingSoundNeedBreak_;
        public uint shotSoundNeedBreak_;
        public uint afterCastSoundNeedBreak_;
        public bool pointTarger_;
        public UTF8StringView pointSockerName_;
        public bool originSkill_;
    }
}
