/*
 * Handle to one view animation. It reports state changes as AnimationStateEvent values and timed
 * events as an id plus a sound flag. It exposes read-only identity and status, and lets callers
 * adjust priority, looping, pausing on suppression, playing offset and speed.
 */
using EngineCommon;
using EngineInterface.Enum;
using System;

namespace EngineInterface.GoInterface
{
    public interface IViewAnimation
    {
        public event Action<AnimationStateEvent>                   StateChanged;
        public event Action<UTF8String /*eventId*/, bool /*isSound*/> TimedEventTriggered;
        public bool                IsEngineAnimation { get;   }
        public bool                IsPlaying { get;   }
        public UTF8String          Asset { get; }
        public int                 Priority { get; set; }
        public AnimationLogicLayer LogicLayer { get; }
        public float               Duration { get; }
        public bool                IsLooping { get; set; }
        public bool                 IsSuppressed { get; }
        public bool                 PauseOnSuppressed{ get; set; }
        public float               PlayingOffset { get; set; }
        public float               Speed { get; set; }
        public int                 Type { get; }
        public int                 Phase { get; }
        public int                 ActorId { get; }
        public int                 AnimationId { get; }

        /// <summary>
        /// Moves the blend weight toward targetWeight over fadeTime.
        /// </summary>
        public bool FadeBlendWeight(float targetWeight, float fadeTime);
        /// <summary>
        /// Stop fades out over fadeOutTime, which defaults to 0.15 when omitted.
        /// </summary>
        public bool Stop(float fadeOutTime = 0.15f);
    }
}
