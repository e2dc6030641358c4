/*
 * Declares the game-level surface that the view layer works against. It covers lifecycle and tick
 * events, scene-load notifications, actor and property change events, host messaging, lookups of
 * scenes, players, teams and actors, and factories for floating text and custom status bars. Some
 * members have default bodies, so an implementer may omit them: LoadClientScene returns false,
 * FlushLogs does nothing, both environment properties report Unknown and IsClientOnly reports
 * false.
 */
namespace EngineInterface.GoInterface;
using EngineInterface.BaseType;
using EngineInterface.Enum;
using EngineCommon;
using System.Numerics;
using System;

public interface IViewGame
{
    bool IsDebugTestMode { get; }

    event Action<int> OnTick;
    event Action OnEngineStart;
    event Action OnEngineEnd;
    /// <summary>
    /// Both accessors are empty, so under this default a subscribed handler is not stored and is
    /// never raised. An implementing type must declare its own event to deliver host disconnects.
    /// </summary>
    event Action OnHostDisconnected
    {
        add
        {
        }
        remove
        {
        }
    }
    bool LoadClientScene(
        UTF8String sceneName,
        UTF8String templateSceneName,
        bool randomMap,
        bool asyncLoadingBlock
    )
    {
        // Default to false because clients don't do that.
        return false;
    }
    event Action<int, long> OnHostCooldown;
    void StartGameTick();

    bool StartFromEngine { get; }
    IViewScene RegisterScene(int hash);
    IViewPlayer GetViewPlayer(int playerId);
    IViewTeam GetViewTeam(int teamId);

    void SimpleOut();
    void SimpleInTest(int count);

    long SessionId { get; }

    string ProjectId { get; }


    IViewFloatingText CreateFloatingText(IViewActor referenceActor, UTF8String text, UTF8String link);
    /// <summary>
    /// The three overloads differ only in the anchor: an actor, a world-space point, or a screen
    /// position.
    /// </summary>
    IViewFloatingText CreateFloatingText(Vector3 worldPos, UTF8String text, UTF8String link);
    IViewFloatingText CreateFloatingText(Vector2 screenPosition, UTF8String text, UTF8String link);

    IViewStatusBarCustom CreateStatusBarCustom(Vector3 worldPos, UTF8String link);
    IViewStatusBarCustom CreateStatusBarCustom(Vector2 screenPosition, UTF8String link);

    /// <summary>
    /// Raycast from a screen position coordinate. For WebGL, x and y should be -1 to 1 as vector2 vector4 etc in 3D gfx.
    /// </summary>
    int[] ScreenRaycast(float x, float y, int level);
    /// <summary>
    /// Retrieve a local player owned by this client.
    /// Note: Only client, do not call this.
    /// </summary>
    int GetLocalPlayerId();

    ICoreActor GetCoreActor(int actorId);
    IViewActor GetViewActor(int actorId);

    event Action<int, long, TimeSpan> OnHostCooldownUpdate;
    event Action<int, long> OnHostCooldownStoppedEarly;
    event Action<int> OnCoreActorChanged;

    event Action<int, bool, int> OnCoreActorAppear;
    event Action<int, ActorDisappearType> OnCoreActorDisappear;

    event Action<UTF8String> OnGameInfoUpdate;



    event Action<int, long, double> OnPropertyChangedDouble;
    /// <summary>
    /// The payload is a ReadOnlySpan, which cannot be kept in a field or captured past the call. A
    /// handler must copy the bytes, for example with ToArray, if it needs them after it returns.
    /// </summary>
    event Action<int, long, ReadOnlySpan<byte>> OnPropertyChangedBytes;

    event Action<int, ReadOnlySpan<byte>> OnHostMessage;
    bool SendHostMessage(int typeHash, ReadOnlySpan</*Byte*/byte> msg);

    event Action<int> OnSceneHashLoadStart;

    event Action<int> OnSceneHashLoadEnd;

    /// <summary>
    /// Carries a bool in addition to the scene hash, so a listener can learn the load outcome that
    /// OnSceneHashLoadEnd does not report.
    /// </summary>
    event Action<int, bool> OnSceneHashLoadEndWithResult;

    Platform Platform { get; }
    event Action<int, UTF8String, bool> ActorTimedAssetEventTriggered;

    event Action<int, UTF8String, IViewAnimation, bool> ActorTimedAnimationEventTriggered;
    bool SetSoundCategoryVolume(int category, float volume);
    bool StopSoundInCategory(int category);

    void Log(int level, string message);
    void FlushLogs()
    {
    }

    GameRuntimeEnvironment RuntimeEnvironment => GameRuntimeEnvironment.Unknown;
    GameDeploymentEnvironment DeploymentEnvironment => GameDeploymentEnvironment.Unknown;

    bool IsClientOnly => false;
}
