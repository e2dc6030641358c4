using System.Collections.Generic;
using System.Numerics;
using GameCore.ActorSystem.Data;
using GameCore.BaseInterface;
using GameCore.Display.Data;
using GameCore.EntitySystem.Data;
using GameCore.EntitySystem.Data.Enum;
using GameCore.EntitySystem.Data.Struct;
using GameCore.PlayerAndUsers.Enum;
using GameCore.ResourceType;
using GameCore.ResourceType.Data;
using GameCore.StatusBarSystem;
using GameData;

namespace GameCore.EntitySystem.Data
{
    public class GameDataUnit : GameDataObject<GameDataUnit>
    {
        public ViewActorType ViewActorType { get; set; }
        public float AttackableRadius { get; set; }
        public float CollisionRadius { get; set; }
        /// <summary>
        /// Bits of the engine's dynamic collision types.
        /// </summary>
        public uint DynamicCollisionMask { get; set; }
        public DeathProcedure? DeathProcedure { get; set; }
        public MiniMapIcon? MiniMapIcon { get; set; }
        public StatusBarSetting? StatusBarSetting { get; set; }
        public UnitPropertyInitialData? Properties { get; set; }
        public Footprint? Footprint { get; set; }
        public UnitUpdateFlags UpdateFlags { get; set; }
        public Asset? Particle { get; set; }
        public IGameLink<GameDataModel>? Model { get; set; }
    }

    /// <summary>
    /// A property a unit has, such as its base health; links to it are made from the property's
    /// number.
    /// </summary>
    public class GameDataUnitProperty : GameDataObject<GameDataUnitProperty>
    {
    }
}

namespace GameCore.EntitySystem.Data.Enum
{
    public enum ViewActorType
    {
        Unit,
        Building,
        Projectile,
        Blockage,
    }
}

namespace GameCore.EntitySystem.Data.Struct
{
    /// <summary>
    /// The unit's starting value of each property.
    /// </summary>
    public class UnitPropertyInitialData : Dictionary<IGameLink<GameDataUnitProperty>, double>
    {
    }

    /// <summary>
    /// The grid blocks a unit stands on.
    /// </summary>
    public class Footprint
    {
        public IReadOnlyList<Block> Blocks { get; set; } = [];

        /// <summary>
        /// Where the block grid sits, in the engine's units.
        /// </summary>
        public Vector2 Offset { get; set; }

        public Vector2 GetNativeBlockOffset() => Offset;

        public struct Block
        {
            public short X { get; set; }
            public short Y { get; set; }
        }
    }

    public struct UnitUpdateFlags
    {
        public bool Walkable { get; set; }
        public bool AllowMover { get; set; }
        public bool DisableClientUpdate { get; set; }
    }

    /// <summary>
    /// How the unit dies: the engine's die mode, and how far it sinks.
    /// </summary>
    public class DeathProcedure
    {
        public int Mode { get; set; }
        public float SinkHeightDelta { get; set; }
    }
}

namespace GameCore.PlayerAndUsers.Enum
{
    /// <summary>
    /// How a player stands to a unit.
    /// </summary>
    public enum PlayerUnitRelationShip
    {
        Ally = 9,
    }
}

namespace GameCore.StatusBarSystem
{
    /// <summary>
    /// Which status bar a unit shows, per relationship to the viewing player or by default.
    /// </summary>
    public class StatusBarSetting
    {
        public Dictionary<PlayerUnitRelationShip, IGameLink<GameDataStatusBar>>? OverrideByRelationShip { get; set; }
        public IGameLink<GameDataStatusBar>? DefaultStatusBar { get; set; }
        public bool DefaultOn { get; set; }
    }

    public class GameDataStatusBar : GameDataObject<GameDataStatusBar>
    {
        public IReadOnlyList<IGameLink<GameDataWidget>> Widgets { get; set; } = [];
        public Vector2? Anchor { get; set; }
        public IReadOnlyList<WidgetAnimationSequence> Animations { get; set; } = [];
        public int Priority { get; set; }
    }
}
