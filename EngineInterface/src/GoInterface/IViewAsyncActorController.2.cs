/*
 * Extends IViewAsyncActor with playback control by speed, duration, offset or percent, plus pause,
 * resume and stop. It also covers sound volume and muting, grid axis, bounds and per-block state,
 * text, and material parameters.
 */
using EngineCommon;
using System;
using System.Drawing;
using System.Numerics;

namespace EngineInterface.GoInterface;

/// <summary>
/// 视野底层几种Actor主要用于音乐播放器等不需要动画播放功能的场合
/// </summary>
public interface IViewAsyncActorController : IViewAsyncActor
{
    public bool Play();
    public bool SetPlaySpeed(float speed);
    public bool SetPlayDuration(TimeSpan duration);
    /// <summary>
    /// triggerEvents defaults to false, and Stop fades unless fade is passed as false.
    /// </summary>
    public bool SetPlayOffset(TimeSpan offset, bool triggerEvents = false);
    public bool SetPlayPercent(float percent);
    public bool Pause();
    public bool Resume();
    public bool Stop(bool fade = true);
    public bool Mute(bool on);
    public bool SetSoundVolume(float volume);
    public bool SetGridAxis(Vector3 x, Vector3 y);
    public bool SetGridBounds(Rectangle rect);
    public bool SetGridState(Point block, int state);
    public bool SetGridStickToGround(bool stickToGround);
    public bool SetText(UTF8String text);
    /// <summary>
    /// SetMaterialParameter is overloaded for int, float and System.Drawing.Color.
    /// </summary>
    public void SetMaterialParameter(int intParam);
    public void SetMaterialParameter(float floatParam);
    public void SetMaterialParameter(Color colorParam);
    public UTF8String GetSoundAsset();
}
