/*
 * Exposes one animation instance playing on an actor. Callers control it through Stop,
 * FadeBlendWeight and the writable Priority, IsLooping, PauseOnSuppressed, PlayingOffset and Speed
 * properties, and they observe it through StateChanged and TimedEventTriggered.
 */
using System;
using EngineCommon;
using EngineInterface.Enum;

namespace EngineInterface.GoInterface
{
	public interface IViewAnimation

	/*	 
	 a unified interface representing the view of an animation instance playing on arbitrary actors
	 */ 
    {
		event Action<AnimationStateEvent> StateChanged;
		event Action<UTF8String,bool> TimedEventTriggered;
		/// <summary>
		/// Called with no argument, Stop uses a fadeOutTime of 0.15.
		/// </summary>
		bool Stop(float fadeOutTime=0.15f);
		bool FadeBlendWeight(float targetWeight, float fadeTime);
		bool IsEngineAnimation { get; }
		int Phase { get; }/*0-birth, 1-stand, 2-death*/
		bool IsPlaying { get; }
		UTF8String Asset { get; } 
        int Priority { get; set; }
		AnimationLogicLayer LogicLayer { get; }
		float Duration { get; }
        bool IsLooping { get; set; }
		bool IsSuppressed { get; }
        bool PauseOnSuppressed { get; set; }
		float PlayingOffset { get; set; }
		float Speed { get; set; }
		int Type { get; }
		int ActorId { get; }
		int AnimationId { get; }

    }

}
