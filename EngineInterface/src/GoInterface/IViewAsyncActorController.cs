/*
 * Extends IViewAsyncActor with playback control (play, pause, resume, stop, speed, duration,
 * offset and percent), sound control, grid setup, text and material parameters. Playback position
 * can be set as a TimeSpan offset or as a percent. SetMaterialParameter has int, float and Color
 * overloads.
 */
using System;
using System.Drawing;
using System.Numerics;
using EngineCommon;
using EngineInterface.Enum;

namespace EngineInterface.GoInterface
{
    /***
     *  @details
     *  -This controller is introduced to replace the original IAsyncSkjController,
     *    because it is confusing that IAsyncSkjController is also exported for non-skj(complete fx) classes.
     */
    public interface IViewAsyncActorController
        : IViewAsyncActor
    {
        bool Play();
        
		//若playSpeed > 0.0則為一般播放，否則為逆向播放。							
		bool SetPlaySpeed(float speed);
        
        bool SetPlayDuration(TimeSpan duration);
        
        /// <summary>
        /// triggerEvents defaults to false.
        /// </summary>
        bool SetPlayOffset(TimeSpan offset, bool triggerEvents = false);
        
        bool SetPlayPercent(float percent);
        
        bool Pause();
        
        bool Resume();
        
        /// <summary>
        /// fade defaults to true, so Stop() fades unless told otherwise.
        /// </summary>
        bool Stop(bool fade = true);
        
        bool Mute(bool on);
        
        bool SetSoundVolume(float volume);
        
        bool SetGridAxis(Vector3 x, Vector3 y);
        
        bool SetGridBounds(Rectangle rect);
        
        /// <summary>
        /// block is a grid cell given as a System.Drawing.Point.
        /// </summary>
        bool SetGridState(Point block, Int32 state);
        
        bool SetGridStickToGround(bool stickToGround);
        
        bool SetText(UTF8String text);
        
        void SetMaterialParameter(int intParam);
        
        void SetMaterialParameter(float floatParam);
        
        void SetMaterialParameter(Color colorParam);
        
        UTF8String GetSoundAsset();
    }
}
