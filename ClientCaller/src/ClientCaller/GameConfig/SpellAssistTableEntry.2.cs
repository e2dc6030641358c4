/*
 * Holds one row of spell-assist effect settings as a sequential-layout struct tagged with the C++
 * type name SpellAssistTableEntryWasm and marked Obsolete. It covers trigger type, release shape,
 * range sizes, a list of parts (each holding effect sections and a move flag), and unit-mode
 * search settings.
 */
using System;
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    /// <summary>
    /// 法术追踪特效表
    /// </summary>
    [WasmImportType(CppType = "SpellAssistTableEntryWasm"), StructLayout(LayoutKind.Sequential)]
    [Obsolete]
    internal struct SpellAssistTableEntry
    {
        public SpellAssistTableEntry()
        {
            // Both type_ and shape_ start at 1, which the comments below list as the unit-buff
            // trigger and the selected-unit release; default(SpellAssistTableEntry) would instead
            // give 0 for both.
            type_ = 1;
            shape_ = 1;
            range_ = default;
            width_ = default;
            planeRange_ = default;
            parts_ = default;
            searchUnitDegree_ = default;
            focusBuffName_ = default;
        }

        /*
        发动方式
        0 技能表调用 左键
        1 单位 buff 表调用
        */

        public uint type_;

        /*
        释放方式
        0 左键
        1 选中单位
        */

        public uint shape_;
        public float range_;
        public float width_;
        public float planeRange_;

        [WasmImportType(CppType = "SpellAssistPartSectionWasm"), StructLayout(LayoutKind.Sequential)]
        internal struct SpellAssistPartSection
        {
            public UTF8StringView effect_;
        }

        [WasmImportType(CppType = "SpellAssistPartWasm"), StructLayout(LayoutKind.Sequential)]
        internal struct SpellAssistPart
        {
            public ArrayView<SpellAssistPartSection> sections_;
            public bool enabledMove_;
        }

        /// <summary>
        /// Two levels of lists: each part holds its own list of sections, and each section holds
        /// one effect name.
        /// </summary>
        public ArrayView<SpellAssistPart> parts_;

        // 控制天赋搜索敌人的角度追踪在前摇阶段多长时间搜索一次敌人 (unit模式有效)
        public float searchUnitDegree_;

        // 释放征程的buff栏位 (unit模式有效)
        public UTF8StringView focusBuffName_;
    }
}
