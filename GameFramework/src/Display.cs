/*
 * Data that builds status bars and floating text. Widgets form a tree: each GameDataWidget lists
 * its Children as links, and subclasses add text, image, bar, ruler or panel settings. Bindings
 * choose which unit value a widget shows, and animation sequences move widgets between states over
 * segments. GameDataFloatingText groups widget links with an anchor, a random range and
 * animations. Because widgets refer to one another through links, each child is looked up by hash
 * only when its Data is read, so a child may be added after its parent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Numerics;
using GameCore.BaseInterface;
using GameCore.Display.Data;
using GameCore.EntitySystem.Data;
using GameCore.Platform.Urho;
using GameData;

namespace GameCore.Display.Data
{
    /// <summary>
    /// A widget of a status bar or floating text template; a plain one is a panel.
    /// </summary>
    public class GameDataWidget : GameDataObject<GameDataWidget>
    {
        public string? Name { get; set; }
        public WidgetRect Rect { get; set; }
        /// <summary>
        /// Null takes the kind's default color.
        /// </summary>
        public Color? Color { get; set; }
        public bool Visible { get; set; }
        public WidgetPropertyBinding? Value { get; set; }
        public WidgetPropertyBinding? Blink { get; set; }
        public TimeSpan? BlinkInterval { get; set; }
        /// <summary>
        /// The default is an empty list, so a leaf widget needs no null check, and a link whose
        /// data has not been added reads back as null Data.
        /// </summary>
        public IReadOnlyList<IGameLink<GameDataWidget>> Children { get; set; } = [];
    }

    public class GameDataWidgetText : GameDataWidget
    {
        public string Text { get; set; }
        /// <summary>
        /// Takes the place of Font when set.
        /// </summary>
        public string? ImageFontPrefix { get; set; }
        public string? Font { get; set; }
        public float? FontSize { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public bool DisplayValueAsInteger { get; set; }
        public bool ReadValueAsInteger { get; set; }
        public string? TextPrefix { get; set; }
        public string? TextSuffix { get; set; }
        public float Stroke { get; set; }
        public Color? StrokeColor { get; set; }
    }

    public class GameDataWidgetImage : GameDataWidget
    {
        public string? Texture { get; set; }
        public WidgetBorder? Border { get; set; }
    }

    public class GameDataWidgetBar : GameDataWidget
    {
        public bool UseDelayIndicator { get; set; }
        public TimeSpan? Delay { get; set; }
        public string? Overlay { get; set; }
        public IReadOnlyList<WidgetSkin> Skins { get; set; } = [];
        public WidgetPropertyBinding? Max { get; set; }
        public WidgetPropertyBinding? SkinIndex { get; set; }
    }

    public class GameDataWidgetRuler : GameDataWidget
    {
        public IReadOnlyList<RulerScheme> Scheme { get; set; } = [];
    }

    public class GameDataWidgetPanel : GameDataWidget
    {
    }

    /// <summary>
    /// This is a struct, so an unset Rect is all zeros: at the origin with no width or height.
    /// </summary>
    public struct WidgetRect
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class WidgetBorder
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
    }

    public class WidgetSkin
    {
        public string? Texture { get; set; }
    }

    public class RulerScheme
    {
        public string? Skin { get; set; }
        public Color? Color { get; set; }
        public float Gap { get; set; }
        public int Level { get; set; }
        public float Thickness { get; set; }
        public float ShortHeightScale { get; set; }
        public float LongHeightScale { get; set; }
        public float Interval { get; set; }
    }

    /// <summary>
    /// What a widget value shows: a unit property, else a vital, else a unit field (both the
    /// engine's ids).
    /// </summary>
    public class WidgetPropertyBinding
    {
        public IGameLink<GameDataUnitProperty>? Property { get; set; }
        public int? Vital { get; set; }
        public int? UnitField { get; set; }
    }

    public class WidgetAnimationSequence
    {
        public IReadOnlyList<WidgetAnimationSegment> Sequence { get; set; } = [];
    }

    /// <summary>
    /// Goes from Start to End over Duration along the curve of ControlPoints.
    /// </summary>
    public class WidgetAnimationSegment
    {
        public TimeSpan Duration { get; set; }
        /// <summary>
        /// The default is an empty list; each point is a Vector2 on the segment's curve from Start
        /// to End.
        /// </summary>
        public IReadOnlyList<Vector2> ControlPoints { get; set; } = [];
        public WidgetAnimationState Start { get; set; }
        public WidgetAnimationState End { get; set; }
    }

    /// <summary>
    /// Alpha up to 1 is a fraction, above 1 a value out of 255.
    /// </summary>
    public struct WidgetAnimationState
    {
        public float T { get; set; }
        /// <summary>
        /// Under the struct's rule, 0.5 is half opacity and 128 means 128/255, also about half.
        /// Exactly 1 still counts as a fraction, so it means full opacity, not 1/255.
        /// </summary>
        public float? Alpha { get; set; }
        /// <summary>
        /// Both Alpha and Scale are nullable, so a state can give one without the other.
        /// </summary>
        public Vector2? Scale { get; set; }
    }
}

namespace GameCore.FloatingTextSystem.Data
{
    public class GameDataFloatingText : GameDataObject<GameDataFloatingText>
    {
        public IReadOnlyList<IGameLink<GameDataWidget>> Widgets { get; set; } = [];
        public Vector2? Anchor { get; set; }
        public Vector2? RandomRange { get; set; }
        public IReadOnlyList<WidgetAnimationSequence> Animations { get; set; } = [];
        public TimeSpan? OverlayWindow { get; set; }
    }
}

namespace GameCore.Platform.Urho
{
    /// <summary>
    /// The engine's UI alignment values.
    /// </summary>
    public enum HorizontalAlignment
    {
        /// <summary>
        /// The values are explicit because they follow the engine's numbering; reordering the
        /// members would change the numbers sent.
        /// </summary>
        Left = 0,
        Center = 1,
        Right = 2,
        Custom = 3,
    }

    /// <summary>
    /// This enum uses the same 0 to 3 numbering as HorizontalAlignment, with Custom at 3.
    /// </summary>
    public enum VerticalAlignment
    {
        Top = 0,
        Center = 1,
        Bottom = 2,
        Custom = 3,
    }
}
