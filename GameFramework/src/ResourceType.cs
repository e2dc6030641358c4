using System;
using System.Collections.Generic;
using System.Numerics;
using GameCore.CollisionSystem.Data.Struct;
using GameCore.ResourceType.Data.Enum;
using GameCore.ResourceType.Data.Struct;
using GameData;

namespace GameCore.ResourceType
{
    /// <summary>
    /// An asset file, named by its path.
    /// </summary>
    public record Asset(string Path);
}

namespace GameCore.ResourceType.Data
{
    public class GameDataSound : GameDataObject<GameDataSound>
    {
        public string Asset { get; set; }
        public float VolumeFactor { get; set; }
        public TimeSpan FadeTime { get; set; }
        public SoundCategory Category { get; set; }
        public IReadOnlyList<TimedAssetEvent>? Events { get; set; }
    }

    public class GameDataParticle : GameDataObject<GameDataParticle>
    {
        public string Asset { get; set; }
        public float AssetLayerScale { get; set; }
        public bool ApplyAssetLayerScaleToChildren { get; set; }
    }

    public class GameDataModel : GameDataObject<GameDataModel>
    {
        public string Asset { get; set; }
        public float AssetLayerScale { get; set; }
        public bool ApplyAssetLayerScaleToChildren { get; set; }
        public string? UpperBodyRootBone { get; set; }
        public BirthStandDeathAnimation? BirthStandDeathAnimation { get; set; }
        public IReadOnlyList<TimedAssetEventAnimation>? Events { get; set; }
        public IReadOnlyList<AnimationMapping>? AnimationMappings { get; set; }
        public bool DynamicPointLightShadingEnabled { get; set; }
        public bool RoleSphericalHarmonicsEnabled { get; set; }
        public ModelOutline? Outline { get; set; }
        public bool ForceOffScreenUpdate { get; set; }
        public bool OcclusionCullingEnabled { get; set; }
        public StatusBarPosition? CustomStatusBarPosition { get; set; }
        public float MovementAnimationSpeedRatio { get; set; }
        public bool RayCastingEnabled { get; set; }
        public BoundingCylinder? SimpleBoundingCylinder { get; set; }
        public ShadowSetting? ShadowSetting { get; set; }
    }
}

namespace GameCore.ResourceType.Data.Enum
{
    /// <summary>
    /// Goes to the engine as the member's name, which is the sound type of the engine's sound
    /// source.
    /// </summary>
    public enum SoundCategory
    {
        Effect,
        Ambient,
        Voice,
        Music,
    }

    /// <summary>
    /// The same values as the engine's ActorShadowType.
    /// </summary>
    public enum ShadowType : uint
    {
        FakeShadow = 0,
        DeviceShadow = 1,
        NoShadow = 2,
    }
}

namespace GameCore.ResourceType.Data.Struct
{
    /// <summary>
    /// An event at a time of an asset's playback.
    /// </summary>
    public class TimedAssetEvent
    {
        public TimeSpan StartingTime { get; set; }
        public TimeSpan Duration { get; set; }
        public string EventName { get; set; }
    }

    /// <summary>
    /// Null Animation means the event is not tied to one animation.
    /// </summary>
    public class TimedAssetEventAnimation : TimedAssetEvent
    {
        public string? Animation { get; set; }
    }

    /// <summary>
    /// Names the model's animation AnimationRaw by AnimationAlias.
    /// </summary>
    public class AnimationMapping
    {
        public string AnimationAlias { get; set; }
        public string AnimationRaw { get; set; }
    }

    public class BirthStandDeathAnimation
    {
        public string? StandAnimation { get; set; }
    }

    /// <summary>
    /// A null thickness leaves that outline off.
    /// </summary>
    public class ModelOutline
    {
        public float? InnerOutlineThickness { get; set; }
        public float? OuterOutlineThickness { get; set; }
    }

    /// <summary>
    /// Where the status bar sits: a screen offset, at a height above the model's root.
    /// </summary>
    public class StatusBarPosition
    {
        public Vector2 ScreenOffset { get; set; }
        public float RootZOffset { get; set; }
    }

    public class ShadowSetting
    {
        public ShadowType ShadowType { get; set; }
        public float ShadowScaleFactor { get; set; }
    }
}

namespace GameCore.CollisionSystem.Data.Struct
{
    public struct BoundingCylinder
    {
        public float Height { get; set; }
        public float Radius { get; set; }
    }
}
