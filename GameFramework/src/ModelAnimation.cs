using System;
using System.Collections.Generic;
using EngineCommon;
using GameCore.ActorSystem.Data;
using GameCore.BaseInterface;
using GameCore.ModelAnimation.Data.Struct;
using GameData;

namespace GameCore.ModelAnimation.Data
{
    public abstract class GameDataAnimation : GameDataObject<GameDataAnimation>
    {
    }

    /// <summary>
    /// Plays its playbacks one after another, spawning actors and raising events on the way.
    /// </summary>
    public class GameDataAnimationSequence : GameDataAnimation
    {
        public IReadOnlyList<AnimationPlayback> Playbacks { get; set; } = [];
        public IReadOnlyList<SequenceActorSpawn> SequenceActors { get; set; } = [];
        public IReadOnlyList<SequenceEvent> SequenceEvents { get; set; } = [];
    }
}

namespace GameCore.ModelAnimation.Data.Struct
{
    /// <summary>
    /// One clip of the model's animation AnimationRaw, cut by Mode.
    /// </summary>
    public class AnimationPlayback
    {
        public string AnimationRaw { get; set; }
        public float Scale { get; set; }
        public bool IsLooping { get; set; }
        public SliceMode Mode { get; set; }
        public TimeSpan StartOffset { get; set; }
        public TimeSpan EndOffset { get; set; }
        public TimeSpan SliceDuration { get; set; }
        public TimeSpan EndOffsetFromEnd { get; set; }
        public TimeSpan PlaybackDuration { get; set; }
        public TimeSpan BlendIn { get; set; }
        public TimeSpan BlendOut { get; set; }
    }

    /// <summary>
    /// Which offsets bound the clip: StartOffset to EndOffset, StartOffset for SliceDuration, or
    /// StartOffset to EndOffsetFromEnd before the clip's end.
    /// </summary>
    public enum SliceMode
    {
        StartToEnd,
        StartToDuration,
        StartToEndFromEnd,
    }

    public class SequenceActorSpawn
    {
        public IGameLink<GameDataActor> Actor { get; set; }
        public TimeSpan SpawnOffset { get; set; }
        public TimeSpan Duration { get; set; }
    }

    /// <summary>
    /// Reaches the game as the hash of EventKey.
    /// </summary>
    public class SequenceEvent
    {
        public TimeSpan Offset { get; set; }
        public UTF8String EventKey { get; set; }
        public bool PauseSequence { get; set; }
    }
}
