/*
 * Plain data structs for game configuration table entries and per-kind actor entries, each tagged
 * with the C++ type name it maps to through WasmImportType. They hold no logic: strings are
 * UTF8StringView, lists are ArrayView, and nested structs cover random model candidates and
 * material parameters. Most fields have initializers, and each struct that has them declares an
 * empty parameterless constructor, because C# runs struct field initializers only through a
 * declared constructor. default(T) and new array elements skip that constructor, so in those cases
 * a field such as scale_ reads 0 rather than 1.
 */
using System;
using CodeGenerator;
using EngineInterface;
using EngineCommon;

namespace ClientCaller.GameConfig {
/// <summary>
/// The whole type is marked Obsolete, so any use of it raises a compiler warning.
/// </summary>
[WasmImportType(CppType = "DecorationTableEntryWasm")]
[Obsolete]
internal struct DecorationTableEntry {
    public UTF8StringView decorationName_ = default;
    public UTF8StringView socketName_ = default;
    public UTF8StringView mdlPath_ = default;
    public UTF8StringView materialPath_ = default;
    public float scale_ = 1;
    public uint decorationType_ = 1;
    public UTF8StringView decrationAnimPath_ = default;
    public DecorationTableEntry() {
    }
}

[WasmImportType(CppType = "ActorModelTableEntryWasm")]
internal struct ActorModelTableEntry {
    /// <summary>
    /// One weighted model candidate; when built with new(), weight_ and scale_ both start at 1.
    /// </summary>
    [WasmImportType(CppType = "RandomModelInfoWasm")]
    internal struct RandomModelInfo {
        public UTF8StringView asset_ = default;
        public float weight_ = 1;
        public float scale_ = 1;
        public RandomModelInfo() { }
    }

    /// <summary>
    /// Using this Obsolete field warns at compile time, and removing it would shift every later
    /// field in the struct's default sequential layout.
    /// </summary>
    [Obsolete]
    public UTF8StringView name_ = default;

    public UTF8StringView asset_ = default;
    public float scale_ = 1;
    public bool inheritAssetScaleToChildren_ = true;
    public UTF8StringView birthStandDeathAnim_ = default;
    public ArrayView<ActorEvent> events_ = default;

    /// <summary>
    /// The read mode is UTF8StringViewPairArray, and each element pairs two string views rather
    /// than holding a single view.
    /// </summary>
    [WasmCppField(CppFieldRead.UTF8StringViewPairArray)]
    public ArrayView<SequentialPair<UTF8StringView, UTF8StringView>> animMapping_ = default;

    public bool dynamicPointLightShaderingEnable_ = true;
    public bool useRoleSH_ = false;
    public bool innerstrokeEnable_ = false;
    public float innerstrokeThickness_ = 0f;
    public bool outstrokeEnable_ = false;
    public float outstrokeThickness_ = 0f;
    public bool needOutScreenTick_ = false;
    public bool occludingCameraEnable_ = false;
    public bool customBloodBarSocket_ = false;
    public float customBloodBarSocketPosition_ = 0f;
    public Vector2 customBloodBarSocketUIOffset_ = default;
    public ArrayView<RandomModelInfo> randomModelConfig_ = default;
    public UTF8StringView upperBodyBone_ = default;
    public ArrayView<SequentialPair<int, ModelBoneChainData>> boneChains_ = default;

    public ActorModelTableEntry() {
    }
}

[WasmImportType(CppType = "ActorEffectTableEntryWasm")]
internal struct ActorEffectTableEntry {
    [Obsolete]
    public UTF8StringView name_ = default;

    public UTF8StringView asset_ = default;
    public float scale_ = 1;
    public bool inheritAssetScaleToChildren_ = true;

    public ActorEffectTableEntry() {
    }
}

[WasmImportType(CppType = "ActorSoundTableEntryWasm")]
internal struct ActorSoundTableEntry {
    public UTF8StringView name_ = default;
    public UTF8StringView asset_ = default;
    public float volume_ = 1;
    public float fadeTime_ = 0;
    public UTF8StringView soundType_ = default;
    public ArrayView<ActorEvent> events_ = default;

    public ActorSoundTableEntry() {
    }
}

[WasmImportType(CppType = "ActorTableEntryWasm")]
internal struct ActorTableEntry {
    public uint unitTypeID_ = 0;
    [Obsolete] public UTF8StringView name_ = default;
    public ActorType actorType_ = ActorType.Actor;
    public bool followRotation_ = true;
    public Vector3 position_ = default;
    public Vector3 rotation_ = default;
    public float scale_ = 1;
    public bool traceLatency_ = false;
    public ActorRemoveFlagWithParent removeFlagWithParent_ = ActorRemoveFlagWithParent.Default;
    public ActorMiniMapData miniMap_ = default;
    public AnyStructView derivedData_ = default;

    public ActorTableEntry() {
    }
}


[WasmImportType(CppType = "ModelActorEntryWasm")]
internal struct ModelActorEntry {
    public bool scaleByParent_ = true;
    public bool forceOneShot_ = false;
    public bool killOnFinish_ = false;
    /// <summary>
    /// The model, effect, sound and beam entries mark their asset field with the
    /// ParentUniqueUTF8String read mode, unlike the plain string view fields elsewhere.
    /// </summary>
    [WasmCppField(CppFieldRead.ParentUniqueUTF8String)]
    public UTF8StringView model_ = default;
    public ModelActorEntry() {
    }
}

[WasmImportType(CppType = "EffectActorEntryWasm")]
internal struct EffectActorEntry {
    public bool scaleByParent_ = true;
    public bool forceOneShot_ = false;
    public bool killOnFinish_ = false;
    [WasmCppField(CppFieldRead.ParentUniqueUTF8String)]
    public UTF8StringView effect_ = default;
    public UTF8StringView socketName_ = default;
    public float playEffectSpeed_ = 1;
    public bool killOnDeactivate_ = true;
    public bool animTrailEnable_ = false;
    public UTF8StringView firstSocketName_ = default;
    public UTF8StringView secondSocketName_ = default;
    public float width_ = 1;
    public int widthMode_ = 1;
    public EffectActorEntry() {
    }
}


[WasmImportType(CppType = "GridActorEntryWasm")]
internal struct GridActorEntry {
    /// <summary>
    /// The cell size starts at 128 only when the struct is built with new().
    /// </summary>
    public float girdSize_ = 128;
    public ArrayView<UTF8StringView> stateModels_ = default;
    public GridActorEntry() {
    }
}

[WasmImportType(CppType = "SoundActorEntryWasm")]
internal struct SoundActorEntry {
    [WasmCppField(CppFieldRead.ParentUniqueUTF8String)]
    public ArrayView<UTF8StringView> sounds_ = default;
    /// <summary>
    /// soundProbs_ is a separate list beside sounds_, and nothing in this struct ties their lengths
    /// together.
    /// </summary>
    public ArrayView<float> soundProbs_ = default;
    public int loopCount_ = -1;
    public bool isUISound_ = false;
    public bool isRandom_ = true;
    public float farDistance_ = 20000;
    public float rolloffFactor_ = 2;
    public bool forceOneShot_ = false;
    public bool killOnFinish_ = false;
    public uint maxInstanceCount_ = 16;
    public uint maxAudibleCount_ = 10;
    public SoundActorEntry() {
    }
}

[WasmImportType(CppType = "TextActorEntryWasm")]
internal struct TextActorEntry {
    public UTF8StringView font_ = default;
    public float fontSize_ = 50;
    public UTF8StringView text_ = default;
    /// <summary>
    /// The default colour sets r, g and b to 0 and alpha to 255.
    /// </summary>
    public Color fontColor_ = new Color { r_ = 0, g_ = 0, b_ = 0, a_ = 255 };
    public bool wordWrap_ = false;
    public int width_ = -1;
    public int hAlign_ = 1;
    public int vAlign_ = 1;
    public TextActorEntry() {
    }
}

[WasmImportType(CppType = "MaterialActorEntryWasm")]
internal struct MaterialActorEntry {
    [WasmImportType(CppType = "MatParamsWasm")]
    internal struct MatParams {
        public UTF8StringView name_;
        public VariantData startValue_;
        public VariantData endValue_;
    }

    public UTF8StringView matPath_ = default;
    public uint matPriority_ = 1;
    public float matFadeInTime_ = 0;
    public float matFadeOutTime_ = 0;
    /// <summary>
    /// params_ defaults to an empty view, so a material entry built with new() carries no parameter
    /// list.
    /// </summary>
    public ArrayView<MatParams> params_ = default;

    public MaterialActorEntry() {
    }
}

[WasmImportType(CppType = "BeamActorEntryWasm")]
internal struct BeamActorEntry {
    [WasmCppField(CppFieldRead.ParentUniqueUTF8String)]
    public UTF8StringView effect_ = default;
    public float duration_ = 0;
    public bool killOnDeactivate_ = true;
    public BeamActorEntry() {
    }
}


} // namespace ClientCaller.GameConfig
