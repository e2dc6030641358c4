using System;

namespace EngineInterface.GoInterface
{
    /// <summary>
    /// Handle returned by IViewAsyncActor.PlayAnimationSequence. The SwitchTo default of -1 is
    /// fixed at call sites typed as this interface. Handlers on its events keep their targets
    /// reachable until removed with -=.
    /// </summary>
    public interface IViewAnimationSequence
    {
        /***
         *  @brief Pause or resume the playback of the animation sequence.
         *  @param on If true, pause the playback; if false, resume it.
         */
        void Pause(bool on);
        
        /***
         *  @brief Stop the playback of the animation sequence.
         */
        void Stop();
        
        /***
         *  @brief Switch the animation sequence to the specified item index.
         *  @param index The index of the animation item to switch to, directly switch to the next item if -1.
         */
        void SwitchTo(int index = -1);
        
        /***
         *  @brief Triggered when a timed event in any animation item is reached.
         *  @param index The index of the nearest animation item.
         *  @param offset Offset of the timed event.
         *  @param eventId Id of the timed event.
         *  @param viewAnimation Animation instance to which the animation item belongs.
         */
        event Action<Int32, float, Int32, IViewAnimation> EventTriggered;
        
        /***
         *  @brief Triggered after the animation sequence ends or stops.
         */
        event Action Removed;
        
        /***
         *  @brief Triggered when the playing animation item index changes.
         *  @param index Index of the switched animation item.
         */
        event Action<int> IndexChanged;
    }
}
