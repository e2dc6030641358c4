/*
 * Describes one table entry per struct for game configuration. Each struct is bound by
 * WasmImportType to the CppType named in its attribute. Fields hold engine-side views
 * (UTF8StringView, ArrayView, AnyStructView) and plain values, and several entries nest further
 * entry structs or arrays of them. Each constructor zeroes most fields and sets a few non-zero
 * defaults such as scales of 1. Those defaults only apply through an explicit new T(). default(T),
 * array elements and fields of an enclosing struct skip a parameterless struct constructor and
 * leave every field zero. Fields marked Obsolete are still declared and still assigned, so they
 * remain members of each struct.
 */
using System;
using CodeGenerator;
using EngineCommon;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using ClientCaller;
using System.Text.Json;

namespace ClientCaller.GameConfig {
    #pragma warning disable 1591
    /// <summary>
    /// This entry is bound to DecorationTableEntryWasm, and the whole struct is marked Obsolete.
    /// The field decrationAnimPath_ is spelled as it stands.
    /// </summary>
    [WasmImportType(CppType = "DecorationTableEntryWasm")]
    [Obsolete]
    internal struct DecorationTableEntry {
        public UTF8StringView decorationName_;
        public UTF8StringView socketName_;
        public UTF8StringView mdlPath_;
        public UTF8StringView materialPath_;
        public float scale_;
        public uint decorationType_;
        public UTF8StringView decrationAnimPath_;
        /// <summary>
        /// A fresh new DecorationTableEntry() has scale_ 1 and decorationType_ 1. A default one has
        /// both at 0.
        /// </summary>
        public DecorationTableEntry() {
            decorationName_ = default;
            socketName_ = default;
            mdlPath_ = default;
            materialPath_ = default;
            decrationAnimPath_ = default;
            scale_ = 1f;
            decorationType_ = 1;
        }
    }
    /// <summary>
    /// This binds the native ActorModelTableEntryWasm. It carries the model asset, animation and
    /// stroke settings, random model variants and bone chains.
    /// </summary>
    [WasmImportType(CppType = "ActorModelTableEntryWasm")]
    internal struct ActorModelTableEntry {
        [Obsolete]
        public UTF8StringView name_;
        public UTF8StringView asset_;
        public float scale_;
        public bool inheritAssetScaleToChildren_;
        public UTF8StringView birthStandDeathAnim_;
        public ArrayView<ActorEvent> events_;
        /// <summary>
        /// animMapping_ is an array of string pairs, and it carries a WasmCppField attribute with
        /// CppFieldRead.ByDefault.
        /// </summary>
        [WasmCppField(CppFieldRead.ByDefault
        )]
        public ArrayView<SequentialPair<UTF8StringView, UTF8StringView>> animMapping_;
        public bool dynamicPointLightShaderingEnable_;
        public bool useRoleSH_;
        public bool innerstrokeEnable_;
        public float innerstrokeThickness_;
        public bool outstrokeEnable_;
        public float outstrokeThickness_;
        public bool needOutScreenTick_;
        public bool occludingCameraEnable_;
        public bool customBloodBarSocket_;
        public float customBloodBarSocketPosition_;
        public Vector2 customBloodBarSocketUIOffset_;
        /// <summary>
        /// randomModelConfig_ holds RandomModelInfo items, which are declared nested below.
        /// </summary>
        public ArrayView<RandomModelInfo> randomModelConfig_;
        public UTF8StringView upperBodyBone_;
        /// <summary>
        /// boneChains_ pairs an int key with ModelBoneChainData per entry.
        /// </summary>
        public ArrayView<SequentialPair<int, ModelBoneChainData>> boneChains_;
        public ActorModelTableEntry() {
            name_ = default;
            asset_ = default;
            birthStandDeathAnim_ = default;
            events_ = default;
            animMapping_ = default;
            useRoleSH_ = false;
            innerstrokeEnable_ = false;
            innerstrokeThickness_ = 0;
            outstrokeEnable_ = false;
            outstrokeThickness_ = 0;
            needOutScreenTick_ = false;
            occludingCameraEnable_ = false;
            customBloodBarSocket_ = false;
            customBloodBarSocketPosition_ = 0;
            customBloodBarSocketUIOffset_ = default;
            randomModelConfig_ = default;
            upperBodyBone_ = default;
            boneChains_ = default;
            // The non-zero defaults are set last: scale 1, inheriting asset scale to children, and
            // dynamic point light shading enabled. Every other field is reset to zero or default.
            scale_ = 1f;
            inheritAssetScaleToChildren_ = true;
            dynamicPointLightShaderingEnable_ = true;
        }
        /// <summary>
        /// One weighted model alternative for randomModelConfig_. An item built with new gets
        /// weight_ 1 and scale_ 1. Items left at default have weight_ 0 and scale_ 0.
        /// </summary>
        [WasmImportType(CppType = "RandomModelInfoWasm")]
        internal struct RandomModelInfo {
            public UTF8StringView asset_;
            public float weight_;
            public float scale_;
            public RandomModelInfo() {
                asset_ = default;
                weight_ = 1f;
                scale_ = 1f;
            }
        }
    }
    /// <summary>
    /// This has the same name, asset, scale and inherit-scale shape as the model entry, bound to
    /// ActorEffectTableEntryWasm.
    /// </summary>
    [WasmImportType(CppType = "ActorEffectTableEntryWasm")]
    internal struct ActorEffectTableEntry {
        [Obsolete]
        public UTF8StringView name_;
        public UTF8StringView asset_;
        public float scale_;
        public bool inheritAssetScaleToChildren_;
        /// <summary>
        /// The defaults are scale_ 1 and inheritAssetScaleToChildren_ true, matching
        /// ActorModelTableEntry.
        /// </summary>
        public ActorEffectTableEntry() {
            name_ = default;
            asset_ = default;
            scale_ = 1f;
            inheritAssetScaleToChildren_ = true;
        }
    }
    /// <summary>
    /// A sound entry with volume, fade time, sound type and the same ActorEvent array type that the
    /// model entry uses.
    /// </summary>
    [WasmImportType(CppType = "ActorSoundTableEntryWasm")]
    internal struct ActorSoundTableEntry {
        public UTF8StringView name_;
        public UTF8StringView asset_;
        public float volume_;
        public float fadeTime_;
        public UTF8StringView soundType_;
        public ArrayView<ActorEvent> events_;
        /// <summary>
        /// volume_ defaults to 1 and fadeTime_ defaults to 0. Field assignment order in the
        /// constructor does not change these values.
        /// </summary>
        public ActorSoundTableEntry() {
            name_ = default;
            asset_ = default;
            fadeTime_ = 0f;
            soundType_ = default;
            events_ = default;
            volume_ = 1f;
        }
    }
    /// <summary>
    /// This is the base actor entry. derivedData_ is an AnyStructView, and its contents are not
    /// typed here.
    /// </summary>
    [WasmImportType(CppType = "ActorTableEntryWasm")]
    internal struct ActorTableEntry {
        public uint unitTypeID_;
        [Obsolete]
        public UTF8StringView name_;
        public ActorType actorType_;
        public bool followRotation_;
        public Vector3 position_;
        public Vector3 rotation_;
        public float scale_;
        public bool traceLatency_;
        public ActorRemoveFlagWithParent removeFlagWithParent_;
        public ActorMiniMapData miniMap_;
        public AnyStructView derivedData_;
        /// <summary>
        /// The defaults are actorType_ Actor, removeFlagWithParent_ Default, followRotation_ true
        /// and scale_ 1. Everything else is zeroed.
        /// </summary>
        public ActorTableEntry() {
            name_ = default;
            actorType_ = ActorType.Actor;
            position_ = default;
            rotation_ = default;
            traceLatency_ = false;
            removeFlagWithParent_ = ActorRemoveFlagWithParent.Default;
            miniMap_ = default;
            derivedData_ = default;
            unitTypeID_ = default;
            followRotation_ = true;
            scale_ = 1f;
        }
    }
    /// <summary>
    /// Only model_ carries WasmCppField with CppFieldRead.AsResource in this struct.
    /// </summary>
    [WasmImportType(CppType = "ModelActorEntryWasm")]
    internal struct ModelActorEntry {
        public bool scaleByParent_;
        public bool forceOneShot_;
        public bool killOnFinish_;
        [WasmCppField(CppFieldRead.AsResource
        )]
        public UTF8StringView model_;
        /// <summary>
        /// scaleByParent_ is true by default, while forceOneShot_ and killOnFinish_ start false.
        /// </summary>
        public ModelActorEntry() {
            forceOneShot_ = false;
            killOnFinish_ = false;
            model_ = default;
            scaleByParent_ = true;
        }
    }
    /// <summary>
    /// effect_ is read with AsResource. The socket strings and the trail fields (animTrailEnable_,
    /// width_, widthMode_) are plain values.
    /// </summary>
    [WasmImportType(CppType = "EffectActorEntryWasm")]
    internal struct EffectActorEntry {
        public bool scaleByParent_;
        public bool forceOneShot_;
        public bool killOnFinish_;
        [WasmCppField(CppFieldRead.AsResource
        )]
        public UTF8StringView effect_;
        public UTF8StringView socketName_;
        public float playEffectSpeed_;
        public bool killOnDeactivate_;
        public bool animTrailEnable_;
        public UTF8StringView firstSocketName_;
        public UTF8StringView secondSocketName_;
        public float width_;
        public int widthMode_;
        /// <summary>
        /// The defaults are scaleByParent_ true, playEffectSpeed_ 1, killOnDeactivate_ true, width_
        /// 1 and widthMode_ 1. Trails are off by default.
        /// </summary>
        public EffectActorEntry() {
            forceOneShot_ = false;
            killOnFinish_ = false;
            effect_ = default;
            socketName_ = default;
            firstSocketName_ = default;
            secondSocketName_ = default;
            scaleByParent_ = true;
            playEffectSpeed_ = 1f;
            killOnDeactivate_ = true;
            animTrailEnable_ = false;
            width_ = 1f;
            widthMode_ = 1;
        }
    }
    /// <summary>
    /// The field name girdSize_ is used as it stands.
    /// </summary>
    [WasmImportType(CppType = "GridActorEntryWasm")]
    internal struct GridActorEntry {
        public float girdSize_;
        public ArrayView<UTF8StringView> stateModels_;
        public GridActorEntry() {
            stateModels_ = default;
            // A new GridActorEntry() has girdSize_ 128, and default(GridActorEntry) has 0.
            girdSize_ = 128f;
        }
    }
    [WasmImportType(CppType = "SoundActorEntryWasm")]
    internal struct SoundActorEntry {
        /// <summary>
        /// sounds_ is an array of string views read with CppFieldRead.AsResource. soundProbs_ below
        /// is a separate float array and is not tied to it by length in this code.
        /// </summary>
        [WasmCppField(CppFieldRead.AsResource
        )]
        public ArrayView<UTF8StringView> sounds_;
        public ArrayView<float> soundProbs_;
        public int loopCount_;
        public bool isUISound_;
        public bool isRandom_;
        public float farDistance_;
        public float rolloffFactor_;
        public bool forceOneShot_;
        public bool killOnFinish_;
        public uint maxInstanceCount_;
        public uint maxAudibleCount_;
        /// <summary>
        /// The non-zero defaults are loopCount_ -1, isRandom_ true, farDistance_ 20000,
        /// rolloffFactor_ 2, maxInstanceCount_ 16 and maxAudibleCount_ 10.
        /// </summary>
        public SoundActorEntry() {
            sounds_ = default;
            soundProbs_ = default;
            isUISound_ = false;
            forceOneShot_ = false;
            killOnFinish_ = false;
            // loopCount_ is a signed int, which is why the -1 default can be stored. The unsigned
            // maxInstanceCount_ and maxAudibleCount_ could not hold it.
            loopCount_ = -1;
            isRandom_ = true;
            farDistance_ = 20000f;
            rolloffFactor_ = 2f;
            maxInstanceCount_ = 16;
            maxAudibleCount_ = 10;
        }
    }
    /// <summary>
    /// A text entry holding font, size, colour, wrapping, width and two alignment ints.
    /// </summary>
    [WasmImportType(CppType = "TextActorEntryWasm")]
    internal struct TextActorEntry {
        public UTF8StringView font_;
        public float fontSize_;
        public UTF8StringView text_;
        public Color fontColor_;
        public bool wordWrap_;
        public int width_;
        public int hAlign_;
        public int vAlign_;
        public TextActorEntry() {
            font_ = default;
            text_ = default;
            wordWrap_ = false;
            fontSize_ = 50f;
            // The colour defaults to r, g and b of 0 with alpha 255.
            fontColor_ = new Color {
                r_ = 0, g_ = 0, b_ = 0, a_ = 255
            };
            // width_ is a signed int and defaults to -1, while hAlign_ and vAlign_ both default to
            // 1.
            width_ = -1;
            hAlign_ = 1;
            vAlign_ = 1;
        }
    }
    /// <summary>
    /// A material entry with priority, fade timings and a nested array of per-parameter start and
    /// end values.
    /// </summary>
    [WasmImportType(CppType = "MaterialActorEntryWasm")]
    internal struct MaterialActorEntry {
        public UTF8StringView matPath_;
        public uint matPriority_;
        public float matFadeInTime_;
        public float matFadeOutTime_;
        public ArrayView<MatParams> params_;
        public MaterialActorEntry() {
            matPath_ = default;
            matFadeInTime_ = 0f;
            matFadeOutTime_ = 0f;
            params_ = default;
            // matPriority_ defaults to 1, and both fade times default to 0.
            matPriority_ = 1;
        }
        /// <summary>
        /// MatParams declares no constructor, so every instance starts with name_ and both
        /// VariantData values at default.
        /// </summary>
        [WasmImportType(CppType = "MatParamsWasm")]
        internal struct MatParams {
            public UTF8StringView name_;
            public VariantData startValue_;
            public VariantData endValue_;
        }
    }
    /// <summary>
    /// A beam entry whose effect_ is read with AsResource. It has a duration and a deactivate flag.
    /// </summary>
    [WasmImportType(CppType = "BeamActorEntryWasm")]
    internal struct BeamActorEntry {
        [WasmCppField(CppFieldRead.AsResource
        )]
        public UTF8StringView effect_;
        public float duration_;
        public bool killOnDeactivate_;
        public BeamActorEntry() {
            effect_ = default;
            duration_ = 0f;
            // killOnDeactivate_ defaults to true and duration_ to 0.
            killOnDeactivate_ = true;
        }
    }
    /// <summary>
    /// The unit entry holds radii, heights, minimap and blood strip data, shadow settings,
    /// attribute maps, a block layout and physics data. Many of its fields carry Obsolete.
    /// </summary>
    [WasmImportType(CppType = "UnitTableEntryWasm")]
    internal struct UnitTableEntry {
        public uint unitTypeID_;
        [Obsolete]
        public ulong id_;
        [Obsolete]
        public UTF8StringView name_;
        [Obsolete]
        public UTF8StringView showName_;
        [Obsolete]
        public UTF8StringView unitTag_;
        public UTF8StringView unitClassId_;
        [Obsolete]
        public bool useable_;
        public UTF8StringView modelData_;
        [Obsolete]
        public UTF8StringView packageInfo_;
        [Obsolete]
        public UTF8StringView resourceType_;
        public float attackableRadius_;
        public float collisionRadius_;
        public uint collisionType_;
        [Obsolete]
        public uint collisionShape_;
        [Obsolete]
        public float sightRange_;
        public float attackedHeight_;
        public float unitHeight_;
        [Obsolete]
        public float unitHeightToGround_;
        public float unitRadius_;
        public float modelScaleFactor_;
        public float moveAnimSpeedRatio_;
        public bool selectable_;
        public UTF8StringView effect_;
        [Obsolete]
        public UTF8StringView effectByEnemy_;
        [Obsolete]
        public UTF8StringView bornEffect_;
        [Obsolete]
        public UTF8StringView levelUpEffect_;
        [Obsolete]
        public UTF8StringView deathEffect_;
        [Obsolete]
        public UTF8StringView deathEffectEnemy_;
        [Obsolete]
        public float effectScale_;
        [Obsolete]
        public uint effectPriority_;
        public ActorMiniMapData miniMap_;
        public ActorBloodStripData bloodStrip_;
        [Obsolete]
        public float minTurnSpeed_;
        [Obsolete]
        public float maxTurnSpeed_;
        [Obsolete]
        public UTF8StringView particle_;
        [Obsolete]
        public UTF8StringView destroyEffect_;
        [Obsolete]
        public UTF8StringView flySound_;
        [Obsolete]
        public UTF8StringView hitSound_;
        public int dieMode_;
        [Obsolete]
        public bool warningArea_;
        [Obsolete]
        public bool fakeUnit_;
        [Obsolete]
        public bool killOnDeactivate_;
        public int deadSinkHeight_;
        [Obsolete]
        public ArrayView<UTF8StringView> decorationsName_;
        [Obsolete]
        public Vector4 toonInkClipParam_;
        [Obsolete]
        public Vector4 toonInkParam_;
        public float unitShadowScaleFactor_;
        [Obsolete]
        public UTF8StringView upperBodyBone_;
        public ActorShadowType shadowType_;
        public float fakeShadowScale_;
        [Obsolete]
        public int modelAnimType_;
        [Obsolete]
        [WasmCppField(CppFieldRead.ByDefault
        )]
        public ArrayView<SequentialPair<UTF8StringView, UTF8StringView>> animMapping_;
        [Obsolete]
        public bool dynamicPointLightShaderingEnable_;
        [Obsolete]
        public bool useRoleSH_;
        [Obsolete]
        public bool innerstrokeEnable_;
        [Obsolete]
        public float innerstrokeThickness_;
        [Obsolete]
        public bool outstrokeEnable_;
        [Obsolete]
        public float outstrokeThickness_;
        public bool postSight_;
        /// <summary>
        /// attributeMap_ pairs long keys with double values and is read with
        /// CppFieldRead.ByDefault.
        /// </summary>
        [WasmCppField(CppFieldRead.ByDefault
        )]
        public ArrayView<SequentialPair<long, double>> attributeMap_;
        [Obsolete]
        [WasmCppField(CppFieldRead.ByDefault
        )]
        public ArrayView<SequentialPair<long, UTF8StringView>> attributeStrMap_;
        /// <summary>
        /// block_ is an array of short pairs, with blockX_ and blockY_ kept as separate floats next
        /// to it.
        /// </summary>
        public ArrayView<SequentialPair<short, short>> block_;
        public float blockX_;
        public float blockY_;
        public bool hasNormalMovement_;
        public bool hasSpecialMovement_;
        public bool disableTick_;
        [Obsolete]
        public bool occludingCameraEnable_;
        public bool physicsEnabled_;
        public PhysicsData physicsData_;
        /// <summary>
        /// The constructor sets nearly every field explicitly, including the Obsolete ones. Most
        /// get 0 or default.
        /// </summary>
        public UnitTableEntry() {
            unitTypeID_ = 0;
            id_ = 0;
            name_ = default;
            showName_ = default;
            unitTag_ = default;
            unitClassId_ = default;
            useable_ = default;
            modelData_ = default;
            packageInfo_ = default;
            resourceType_ = default;
            attackableRadius_ = 0;
            collisionRadius_ = 0;
            collisionType_ = 0;
            collisionShape_ = 0;
            sightRange_ = 0;
            attackedHeight_ = 0;
            unitHeight_ = 0;
            unitHeightToGround_ = 0;
            unitRadius_ = 0;
            selectable_ = default;
            effect_ = default;
            effectByEnemy_ = default;
            bornEffect_ = default;
            levelUpEffect_ = default;
            deathEffect_ = default;
            deathEffectEnemy_ = default;
            effectPriority_ = 0;
            miniMap_ = default;
            bloodStrip_ = default;
            minTurnSpeed_ = 0;
            maxTurnSpeed_ = 0;
            particle_ = default;
            destroyEffect_ = default;
            flySound_ = default;
            hitSound_ = default;
            dieMode_ = 0;
            warningArea_ = default;
            fakeUnit_ = default;
            killOnDeactivate_ = default;
            deadSinkHeight_ = 0;
            decorationsName_ = default;
            toonInkClipParam_ = default;
            toonInkParam_ = default;
            unitShadowScaleFactor_ = 0;
            upperBodyBone_ = default;
            // shadowType_ defaults to ActorShadowType.FAKE_SHADOW rather than to whatever zero
            // maps to.
            shadowType_ = ActorShadowType.FAKE_SHADOW;
            modelAnimType_ = 0;
            animMapping_ = default;
            useRoleSH_ = default;
            innerstrokeEnable_ = default;
            innerstrokeThickness_ = 0;
            outstrokeEnable_ = default;
            outstrokeThickness_ = 0;
            postSight_ = default;
            attributeMap_ = default;
            attributeStrMap_ = default;
            block_ = default;
            blockX_ = 0;
            blockY_ = 0;
            hasNormalMovement_ = default;
            hasSpecialMovement_ = default;
            disableTick_ = default;
            occludingCameraEnable_ = default;
            physicsData_ = default;
            // The scale defaults of 1 are modelScaleFactor_, moveAnimSpeedRatio_, effectScale_ and
            // fakeShadowScale_. unitShadowScaleFactor_ is set to 0 earlier.
            // dynamicPointLightShaderingEnable_ is true, and physicsEnabled_ is false.
            modelScaleFactor_ = 1f;
            moveAnimSpeedRatio_ = 1f;
            effectScale_ = 1f;
            fakeShadowScale_ = 1f;
            dynamicPointLightShaderingEnable_ = true;
            physicsEnabled_ = false;
        }
    }
    /// <summary>
    /// A sound entry marked Obsolete as a whole and bound to SoundTableEntryWasm. It has its own
    /// pathName_ and volume_ fields, separate from ActorSoundTableEntry.
    /// </summary>
    [Obsolete]
    [WasmImportType(CppType = "SoundTableEntryWasm")]
    internal struct SoundTableEntry {
        public UTF8StringView pathName_;
        public bool playOutOfScreen_;
        public uint soundEffectLogicType_;
        public float volume_;
        public UTF8StringView soundType_;
        /// <summary>
        /// volume_ defaults to 1. playOutOfScreen_ and soundEffectLogicType_ start at false and 0.
        /// </summary>
        public SoundTableEntry() {
            pathName_ = default;
            playOutOfScreen_ = false;
            soundEffectLogicType_ = 0;
            soundType_ = default;
            volume_ = 1f;
        }
    }
}
