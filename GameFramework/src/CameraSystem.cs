/*
 * Camera settings as game data. GameDataCamera is kept by its link like other GameDataObject kinds
 * and holds distances, angles, rates, clip planes and an optional scene bound. Small value structs
 * carry Euler angles, move rates, scene edges and a generic Min/Max pair. None of these types has
 * behavior; they only carry values.
 */
using System;
using System.Numerics;
using GameCore.BaseType;
using GameData;
using GameUI.Struct;

namespace GameUI.CameraSystem.Data
{
    public class GameDataCamera : GameDataObject<GameDataCamera>
    {
        public float TargetZOffset { get; set; }
        public TimeSpan FollowMoveTime { get; set; }
        /// <summary>
        /// This is a Min and Max pair of per-second rates: ValueRange wraps two MoveRate values.
        /// </summary>
        public ValueRange<MoveRate> FollowMoveRateRange { get; set; }
        public float FreeTargetChangeThreshold { get; set; }
        public ValueRange<float> FocalLength { get; set; }
        public float ZoomFocalLengthRate { get; set; }
        public EulerAngles Rotation { get; set; }
        public ValueRange<EulerAngles> ZoomRotationRange { get; set; }
        public EulerAngles ZoomRotationRate { get; set; }
        public float GestureMoveMaxSpeed { get; set; }
        public float GestureMoveMultiplier { get; set; }
        public float GestureScaleMaxSpeed { get; set; }
        public float GestureScaleMultiplier { get; set; }
        public float NearClipPlane { get; set; }
        public float FarClipPlane { get; set; }
        public uint ZoomStageCount { get; set; }
        public double FieldOfView { get; set; }
        public double FieldOfViewFor2K { get; set; }
        /// <summary>
        /// CameraTargetingMode starts at 1, so an unset property holds 0, which names none of
        /// Fixed, Follow or FaceTarget.
        /// </summary>
        public CameraTargetingMode TargetingMode { get; set; }
        public Vector3 PositionBias { get; set; }
        public bool DisplayDebugInfo { get; set; }
        /// <summary>
        /// Null leaves the camera free to move anywhere.
        /// </summary>
        public SceneBounds? SceneBounds { get; set; }
        public float TargetX { get; set; }
        public float TargetY { get; set; }
        public bool Orthographic { get; set; }
        public bool UseSpringArm { get; set; }
    }

    /// <summary>
    /// The engine's camera modes.
    /// </summary>
    public enum CameraTargetingMode : uint
    {
        /// <summary>
        /// Stays in place.
        /// </summary>
        Fixed = 1,
        /// <summary>
        /// Follows the unit, keeping its offset.
        /// </summary>
        Follow = 2,
        /// <summary>
        /// Faces the target.
        /// </summary>
        FaceTarget = 3,
    }
}

namespace GameUI.Struct
{
    /// <summary>
    /// All three angles are doubles, while most other camera fields are floats; this struct fixes
    /// no unit for them.
    /// </summary>
    public struct EulerAngles
    {
        public double Pitch { get; set; }
        public double Yaw { get; set; }
        public double Roll { get; set; }
    }

    public struct MoveRate
    {
        public float RatePerSecond { get; set; }
    }

    /// <summary>
    /// The four edges are stored separately, with nothing relating Top to Bottom or Left to Right.
    /// </summary>
    public struct SceneBounds
    {
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
        public float Left { get; set; }
    }
}

namespace GameCore.BaseType
{
    /// <summary>
    /// Min and Max are kept exactly as given; nothing orders them, so Min above Max is stored
    /// unchanged.
    /// </summary>
    public struct ValueRange<T>
    {
        public T Min { get; set; }
        public T Max { get; set; }
    }
}
