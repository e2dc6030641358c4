using System;
using System.Collections.Generic;
using System.Drawing;
using System.Numerics;
using EngineCommon;
using GameCore.ActorSystem.Data.Enum;
using GameCore.ActorSystem.Data.Struct;
using GameCore.BaseInterface;
using GameCore.Platform.Urho;
using GameCore.ResourceType.Data;
using GameCore.Serialization.Data;
using GameData;

namespace GameCore.ActorSystem.Data
{
    /// <summary>
    /// An actor of ViewActorAsyncType None is a plain actor; any other type comes with the data
    /// class of that kind.
    /// </summary>
    public class GameDataActor : GameDataObject<GameDataActor>
    {
        public ViewActorAsyncType ViewActorAsyncType { get; set; }
        public bool InheritRotation { get; set; }
        public Vector3? Offset { get; set; }
        public Vector3? Rotation { get; set; }
        public float? Scale { get; set; }
        public bool TraceLatency { get; set; }
        public ParentRemovalProcedure ParentRemovalProcedure { get; set; }
        public MiniMapIcon? MiniMapIcon { get; set; }
    }

    public class GameDataActorModel : GameDataActor
    {
        public bool InheritScale { get; set; }
        public bool KillOnFinish { get; set; }
        public bool ForceOneShot { get; set; }
        public IGameLink<GameDataModel>? Model { get; set; }
    }

    public class GameDataActorParticle : GameDataActor
    {
        public bool InheritScale { get; set; }
        public bool KillOnFinish { get; set; }
        public bool ForceOneShot { get; set; }
        public IGameLink<GameDataParticle>? Particle { get; set; }
        public string? Socket { get; set; }
        public float? PlaySpeed { get; set; }
        public bool Fade { get; set; }
        public AnimTrailSetting? AnimTrailSetting { get; set; }
    }

    public class GameDataActorGrid : GameDataActor
    {
        public float GridSize { get; set; }
        public IReadOnlyList<IGameLink<GameDataModel>?> StateModels { get; set; } = [];
    }

    public class GameDataActorSound : GameDataActor
    {
        public IReadOnlyList<WeightedLink<IGameLink<GameDataSound>?>> Sound { get; set; } = [];
        /// <summary>
        /// Null loops without end.
        /// </summary>
        public uint? LoopCount { get; set; }
        public bool Is2D { get; set; }
        public SoundPlayMode PlayMode { get; set; }
        public float CutoffDistance { get; set; }
        public float RolloffFactor { get; set; }
        public bool ForceOneShot { get; set; }
        public bool KillOnFinish { get; set; }
        public uint MaxInstanceCount { get; set; }
        public uint MaxAudibleCount { get; set; }
    }

    public class GameDataActorText : GameDataActor
    {
        public string Text { get; set; }
        public string Font { get; set; }
        public float FontSize { get; set; }
        public Color Color { get; set; }
        /// <summary>
        /// Null does not wrap.
        /// </summary>
        public float? WrapWidth { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
    }

    public class GameDataActorMaterial : GameDataActor
    {
        public string Material { get; set; }
        public int Priority { get; set; }
        public TimeSpan IntroDuration { get; set; }
        public TimeSpan OutroDuration { get; set; }
        public IReadOnlyList<MaterialPropertyAnimation>? PropertyAnimations { get; set; }
    }

    public class GameDataActorAdditionModel : GameDataActor
    {
        public IGameLink<GameDataModel>? Model { get; set; }
        public bool CullHostMesh { get; set; }
    }

    public class GameDataActorAction : GameDataActor
    {
        public UTF8String? LaunchSocket { get; set; }
    }

    public class GameDataActorBeam : GameDataActor
    {
        public IGameLink<GameDataParticle>? Beam { get; set; }
        public TimeSpan Duration { get; set; }
    }

    /// <summary>
    /// An actor scope; the engine sees it as a unit with no model.
    /// </summary>
    public class GameDataActorScope : GameDataObject<GameDataActorScope>
    {
    }

    public class MiniMapIcon
    {
        public string Icon { get; set; }
        public string? IconRotated { get; set; }
        public string? IconEnemy { get; set; }
        public string? IconEnemyRotated { get; set; }
        public string? IconSelfRotated { get; set; }
        public int ZIndex { get; set; }
    }
}

namespace GameCore.ActorSystem.Data.Enum
{
    /// <summary>
    /// Numbered like the engine's ActorType (None is its plain Actor).
    /// </summary>
    public enum ViewActorAsyncType : uint
    {
        None = 0,
        Model = 1,
        Sound = 2,
        Particle = 3,
        Material = 4,
        AdditionModel = 5,
        Action = 6,
        Beam = 7,
        Grid = 8,
        Text = 9,
    }

    /// <summary>
    /// What happens to the actor when its parent goes; numbered like the engine's
    /// ActorRemoveFlagWithParent.
    /// </summary>
    public enum ParentRemovalProcedure : uint
    {
        Default = 0,
        Remove = 1,
        Detach = 2,
    }

    public enum SoundPlayMode
    {
        Sequential,
        Random,
    }
}

namespace GameCore.ActorSystem.Data.Struct
{
    public class WeightedLink<T>
    {
        public T Link { get; set; }
        public double Weight { get; set; }
    }

    /// <summary>
    /// Moves a material property from StartValue to EndValue.
    /// </summary>
    public class MaterialPropertyAnimation
    {
        public string PropertyName { get; set; }
        public Variant StartValue { get; set; }
        public Variant EndValue { get; set; }
    }

    /// <summary>
    /// A trail drawn between two sockets of the animated model.
    /// </summary>
    public class AnimTrailSetting
    {
        public string SocketA { get; set; }
        public string SocketB { get; set; }
        public float Width { get; set; }
        /// <summary>
        /// The engine's trail width mode.
        /// </summary>
        public int Mode { get; set; }
    }
}

namespace GameCore.Serialization.Data
{
    /// <summary>
    /// A value stored as text; Type is the engine's variant type that tells how to read it.
    /// </summary>
    public struct Variant
    {
        public uint Type { get; set; }
        public string Value { get; set; }
    }
}
