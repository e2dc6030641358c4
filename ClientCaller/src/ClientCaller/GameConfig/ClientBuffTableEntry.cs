/*
 * Describes how a buff looks and sounds on the client as one sequential-layout struct, tagged with
 * the C++ type name ClientBuffTableEntryWasm and marked Obsolete. It holds name and icons,
 * particle, sub-model, animation and sub-unit lists for attach and detach, material, ghost-trail
 * and skeletal-control parameters, and sounds. The nested structs each group one of those
 * parameter sets under their own C++ type name and are embedded by value or held in ArrayView
 * lists. Only instance fields shape the layout; nested type declarations placed between fields add
 * nothing to it, so field declaration order alone decides the layout.
 */
using System;
using CodeGenerator;
using System.Runtime.InteropServices;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "ClientBuffTableEntryWasm"), StructLayout(LayoutKind.Sequential)]
    [Obsolete]
    internal struct ClientBuffTableEntry
    {
        /// <summary>
        /// Every field gets a zero-like value except dynamicScale_, which starts at 1.0;
        /// default(ClientBuffTableEntry) skips this constructor and leaves dynamicScale_ at 0.
        /// </summary>
        public ClientBuffTableEntry()
        {
            buffName_ = default;
            buffType_ = 0;
            buffIcon_ = default;
            buffBarIcon_ = default;
            ownerUnit_ = default;
            onAddParticles_ = default;
            onRemoveParticles_ = default;
            onAddSubModelChange_ = default;
            onRemoveSubModelChange_ = default;
            animsReplaceList_ = default;
            defaultAnimsReplaceList_ = default;
            onAddAnimNodeChange_ = default;
            onRemoveAnimNodeChange_ = default;
            animsSetIndex_ = default;
            onAttachAddSubUnit_ = default;
            onAttachRemoveSubUnit_ = default;
            onDetachAddSubUnit_ = default;
            onDetachRemoveSubUnit_ = default;
            description_ = default;
            modelTransparent_ = false;
            syncType_ = default;
            show_ = default;
            dynamicMatParams_ = default;
            dynamicScaleElapse_ = 0;
            attachSound_ = default;
            continueSound_ = default;
            detachSound_ = default;
            motionGhostParams_ = default;
            plusCameraHeight_ = 0;
            specialDistSpeed_ = 0;
            recoverDistSpeed_ = 0;
            skelControlParams_ = default;
            seqProperty_ = 0;
            focusUnit_ = false;
            killBuffEffect_ = false;
            buffEffectDeadShow_ = false;
            hideBlood_ = false;
            blockSelect_ = false;
            hightParticle_ = false;
            changeModel_ = default;
            // Assigned last though declared between dynamicMatParams_ and dynamicScaleElapse_; the
            // order of assignments in the constructor has no effect on layout.
            dynamicScale_ = 1.0f;
        }

        // buff名字
        public UTF8StringView buffName_;

        // buff类型
        public uint buffType_;

        // buff图标
        public UTF8StringView buffIcon_;
        public UTF8StringView buffBarIcon_;

        public UTF8StringView ownerUnit_;
        public ArrayView<UTF8StringView> onAddParticles_;
        public ArrayView<UTF8StringView> onRemoveParticles_;
        public ArrayView<ModelChangeItem> onAddSubModelChange_;
        public ArrayView<ModelChangeItem> onRemoveSubModelChange_;

        public ArrayView<UTF8StringView> animsReplaceList_;

        public ArrayView<UTF8StringView> defaultAnimsReplaceList_;

        public UTF8StringView onAddAnimNodeChange_;

        public UTF8StringView onRemoveAnimNodeChange_;

        public UTF8StringView animsSetIndex_;

        /// <summary>
        /// The four BuffUnitInfo lists cover each combination of attach or detach with adding or
        /// removing sub-units, one unit id per item.
        /// </summary>
        public ArrayView<BuffUnitInfo> onAttachAddSubUnit_;

        public ArrayView<BuffUnitInfo> onAttachRemoveSubUnit_;

        public ArrayView<BuffUnitInfo> onDetachAddSubUnit_;

        public ArrayView<BuffUnitInfo> onDetachRemoveSubUnit_;

        public UTF8StringView description_;

        public bool modelTransparent_;

        public UTF8StringView syncType_;

        public UTF8StringView show_;

        /// <summary>
        /// Embedded by value, and DynamicMatParams has no constructor of its own, so both
        /// VariantData values, the two timings and the priority stay at their defaults unless the
        /// table sets them.
        /// </summary>
        public DynamicMatParams dynamicMatParams_;

        public float dynamicScale_;

        public float dynamicScaleElapse_;

        public UTF8StringView attachSound_;
        public UTF8StringView continueSound_;
        public UTF8StringView detachSound_;

        public MotionGhostParams motionGhostParams_;
        public float plusCameraHeight_;

        [WasmImportType(CppType = "ModelChangeItemWasm"), StructLayout(LayoutKind.Sequential)]
        internal struct ModelChangeItem
        {
            public ModelChangeItem()
            {
                name_ = default;
                // show_ is true only for items built through new ModelChangeItem(); zero-filled
                // items in a list read false.
                show_ = true;
            }

            public UTF8StringView name_;
            public bool show_;
        }

        /// <summary>
        /// A single-field wrapper, so as an ArrayView element its layout is that of one
        /// UTF8StringView.
        /// </summary>
        [WasmImportType(CppType = "BuffUnitInfoWasm"), StructLayout(LayoutKind.Sequential)]
        internal struct BuffUnitInfo
        {
            public UTF8StringView unitId_;
        }


        [WasmImportType(CppType = "DynamicMatParamsWasm"), StructLayout(LayoutKind.Sequential)]
        internal struct DynamicMatParams
        {
            public UTF8StringView paramName_;
            public VariantData paramValueStart_;
            public VariantData paramValueEnd_;
            public uint elapse_;
            public uint detachElapse_;
            public UTF8StringView path_;
            public uint priority_;
        }

        /// <summary>
        /// No constructor, so needGhost_ is false and all four times are zero until the table sets
        /// them.
        /// </summary>
        [WasmImportType(CppType = "MotionGhostParamsWasm"), StructLayout(LayoutKind.Sequential)]
        internal struct MotionGhostParams
        {
            public bool needGhost_;
            public float ghostInterValTime_;
            public float ghostDuraTime_;

            public float ghostStartTime_;
            public float ghostEndTime_;
        }

        public float specialDistSpeed_;

        public float recoverDistSpeed_;

        public SkelControlParams skelControlParams_;

        /// <summary>
        /// Also has no constructor: every strength and blend time is zero by default.
        /// </summary>
        [WasmImportType(CppType = "SkelControlParamsWasm"), StructLayout(LayoutKind.Sequential)]
        internal struct SkelControlParams
        {
            /** 骨骼控制器名字 */
            public UTF8StringView skelControlName_;

            /** 加Buff时，控制器强度达到初始化目标的时间 */
            public float onAddControlElapse_;

            /** 加Buff时，控制器初始化目标的强度 */
            public float onAddControlStrength_;

            /* 加Buff时，控制器播放混合时长 */
            public float onAddBlendTime_;

            /* 解除Buff后，减控制器混合时长 */
            public float onRemoveControlStrength_;

            /* 解除Buff时，控制器回到0的时长 */
            public float onRemoveBlendTime_;
        }

        /** buff施加的序列状态 */
        public uint seqProperty_;

        /** 显示跑动画 */
        public bool focusUnit_;

        /** buff移除时是否销毁buff功能 */
        public bool killBuffEffect_;

        /** 死亡时是否显示buff功能 */
        public bool buffEffectDeadShow_;

        /* buff对头顶血条的影响 */
        public bool hideBlood_;

        public bool blockSelect_;

        public bool hightParticle_;

        /** @brief 给buff对应的物体替换模型 */
        public UTF8StringView changeModel_;
    }
}
