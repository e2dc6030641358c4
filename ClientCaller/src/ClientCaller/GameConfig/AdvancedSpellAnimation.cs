/*
 * Imports a spell animation timeline: arrays of animation clips, effect windows and named events,
 * plus an overall total time. Each nested struct mirrors its own native type, and the outer struct
 * reaches them only through ArrayView fields.
 */
using CodeGenerator;
using EngineCommon;

namespace ClientCaller.GameConfig
{
    [WasmImportType(CppType = "AdvancedSpellAnimationWasm")]
    internal struct AdvancedSpellAnimation
    {
        public ArrayView<SpellAnimation> animation_;
        public ArrayView<SpellAnimationEffect> effects_;
        public ArrayView<AdvancedAnimationEvent> events_;
        public float totalTime_;

        [WasmImportType(CppType = "SpellAnimationWasm")]
        internal struct SpellAnimation
        {
            public UTF8StringView name_;
            public float originScale_;
            public bool looped_;
            public float beginTime_;
            public float endTime_;
            public float totalTime_;
            public float blendInTime_;
            public float blendOutTime_;

            /// <summary>
            /// Sets originScale_ to 1 and both blend times to 0.15. These defaults apply only
            /// through new SpellAnimation(); default(SpellAnimation) and freshly allocated array
            /// slots leave every field at zero.
            /// </summary>
            public SpellAnimation()
            {
                this.name_ = new UTF8StringView();
                this.looped_ = false;
                this.beginTime_ = 0.0f;
                this.endTime_ = 0.0f;
                this.totalTime_ = 0.0f;
                this.originScale_ = 1f;
                this.blendInTime_ = 0.15f;
                this.blendOutTime_ = 0.15f;
            }
        }

        [WasmImportType(CppType = "AdvancedAnimationEventWasm")]
        internal struct AdvancedAnimationEvent
        {
            public uint id_;
            public UTF8StringView name_;
            public float time_;
            public bool pauseOnTrigger_;
        }

        [WasmImportType(CppType = "SpellAnimationEffectWasm")]
        internal struct SpellAnimationEffect
        {
            /// <summary>
            /// Names a linked actor together with the begin and end times of its effect window.
            /// </summary>
            public UTF8StringView actorLink_;
            public float beginTime_;
            public float endTime_;
        }
    }
}
