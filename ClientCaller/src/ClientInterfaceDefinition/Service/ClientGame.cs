/*
 * Implements the client-side game view. It answers queries about platform, run mode and session by
 * calling native ClientCaller functions, and it builds view wrappers for actors, players, scenes
 * and floating UI. It also republishes native notifications as .NET events. The constructor
 * registers the instance in ClientCaller.WasmEvents.clientGame and refuses a second one, so
 * WasmEvents can reach this single object. Each internal forwarding method only raises its
 * matching event and does nothing when no handler is attached. The project name cache and the
 * initialization event are static and do not depend on any instance.
 */
using System;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text;
using EngineCommon;
using EngineInterface.BaseType;
using EngineInterface.Enum;
using EngineInterface.GoInterface;

namespace ClientInterfaceDefinition.Service;

internal class ClientGame : IViewGame
{
    /// <summary>
    /// Holds the last project name received by GameInfoUpdate. ProjectId reads it and returns an
    /// empty string until the first update arrives.
    /// </summary>
    private static string? mapNameCache;

    public ClientGame()
    {
        // Only one instance may exist. A second construction throws, and the first instance stays
        // registered.
        if (ClientCaller.WasmEvents.clientGame != null)
            throw new InvalidOperationException("ClientGame already exists");

        ClientCaller.WasmEvents.clientGame = this;
    }

    public bool StartFromEngine => true;

    /// <summary>
    /// Cache for Platform, filled on the first read and kept afterwards. Because the field is
    /// public, assigning it overrides detection.
    /// </summary>
    public Platform? platform = null;
    public Platform Platform
    {
        get
        {
            if (!platform.HasValue)
            {
                // The editor's mobile-simulation flag takes precedence over the reported platform,
                // and the result is cached like any other.
                if (ClientCaller.BELRAVELImportCommon.get_debug_game_mobile())
                {
                    platform = Platform.EditorMobileSimulation;
                    return platform.Value;
                }
                UTF8String platformStr = ClientCaller.BELRAVELImportCommon.get_platform();
                // Matching is exact and case-sensitive. Any other string, including an empty one,
                // caches Platform.Unknown.
                platform = platformStr.ToString() switch
                {
                    @"Android" => Platform.Android,
                    @"iOS" => Platform.iOS,
                    @"Windows" => Platform.Windows,
                    @"macOS" => Platform.macOS,
                    @"Linux" => Platform.Linux,
                    @"Browser" => Platform.Browser,
                    @"tvOS" => Platform.tvOS,
                    @"RaspberryPi" => Platform.RaspberryPi,
                    @"WeChatMiniProgram" => Platform.WeChatMiniProgram,
                    _ => Platform.Unknown,
                };
            }
            return platform.Value;
        }
    }

    public bool IsDebugTestMode => ClientCaller.BELRAVELImportGame.game_is_editor_debug();

    public GameRuntimeEnvironment RuntimeEnvironment
    {
        get
        {
            // The launch argument "tag" is read again on every access and is not cached.
            string runTag = ClientCaller.BELRAVELImportCommon.get_argv((UTF8String)Encoding.UTF8.GetBytes("tag")).ToString();
            return runTag switch
            {
                "debug" => GameRuntimeEnvironment.Debug,
                "test" => GameRuntimeEnvironment.Test,
                "formal" or "" when IsDebugTestMode => GameRuntimeEnvironment.Debug,
                "formal" => GameRuntimeEnvironment.Formal,
                _ => GameRuntimeEnvironment.Unknown,
            };
        }
    }

    public GameDeploymentEnvironment DeploymentEnvironment => GameDeploymentEnvironment.Unknown;

    /// <summary>
    /// These events are raised only by this class's forwarding methods, synchronously, with the
    /// arguments those methods receive.
    /// </summary>
    public event Action<int>? OnTick;
    public event Action? OnEngineStart;
    public event Action? OnEngineEnd;
    public event Action? OnHostDisconnected;
    public event Action? OnApplicationWillEnterBackground;
    public event Action? OnApplicationDidEnterBackground;
    public event Action? OnApplicationWillEnterForeground;
    public event Action? OnApplicationDidEnterForeground;
    public event Action? OnApplicationLowMemory;
    public event Action<int, long>? OnHostCooldown;
    public event Action<int, long, TimeSpan>? OnHostCooldownUpdate;
    public event Action<int, long>? OnHostCooldownStoppedEarly;
    public event Action<int, long, double>? OnPropertyChangedDouble;
    public event Action<int, long, ReadOnlySpan<byte>>? OnPropertyChangedBytes;
    public event Action<UTF8String>? OnGameInfoUpdate;
    public event Action<int>? OnCoreActorChanged;
    public event Action<int, ReadOnlySpan<byte>>? OnHostMessage;
    public event Action<int, bool, int>? OnCoreActorAppear;
    public event Action<int, ActorDisappearType>? OnCoreActorDisappear;
    public event Action<int>? OnSceneHashLoadStart;
    public event Action<int>? OnSceneHashLoadEnd;
    public event Action<int, bool>? OnSceneHashLoadEndWithResult;
    public event Action<int, UTF8String, bool>? ActorTimedAssetEventTriggered;
    public event Action<int, UTF8String, IViewAnimation, bool>? ActorTimedAnimationEventTriggered;

    /// <summary>
    /// Both values are queried from native code on every read. IsClientOnly decides which source
    /// GetViewPlayer uses.
    /// </summary>
    public bool IsClientOnly => ClientCaller.BELRAVELImportCommon.has_arg((UTF8String)Encoding.UTF8.GetBytes("client_only"));
    public long SessionId => ClientCaller.BELRAVELImportGame.game_session_id();

    /// <inheritdoc />
    public string ProjectId => mapNameCache ?? string.Empty;

    /// <summary>
    /// Passes the screen point and level straight to native code and returns the actor ids it
    /// reports.
    /// </summary>
    public int[] ScreenRaycast(float x, float y, int level)
    {
        return ClientCaller.BELRAVELImportActor.get_actors_at_screen_xy(x, y, level);
    }

    internal void PropertyChangedDouble(int actorId, long propertyHash, double value)
    {
        OnPropertyChangedDouble?.Invoke(actorId, propertyHash, value);
    }

    internal void PropertyChangedBytes(int actorId, long propertyHash, ReadOnlySpan<byte> value)
    {
        OnPropertyChangedBytes?.Invoke(actorId, propertyHash, value);
    }

    internal void GameInfoUpdate(UTF8String projectName)
    {
        // The cache is updated before handlers run, so a handler that reads ProjectId already sees
        // the new name.
        mapNameCache = projectName.ToString();
        OnGameInfoUpdate?.Invoke(projectName);
    }

    internal void CoreActorChanged(int actorId)
    {
        OnCoreActorChanged?.Invoke(actorId);
    }

    internal void CoreActorAppear(int actorId, bool isCoreActor, int linkHash)
    {
        OnCoreActorAppear?.Invoke(actorId, isCoreActor, linkHash);
    }

    internal void CoreActorDisappear(int actorId, ActorDisappearType disappearType)
    {
        OnCoreActorDisappear?.Invoke(actorId, disappearType);
    }

    public void Log(int level, string message)
    {
        ClientCaller.BELRAVELImportLog.log(level, message);
    }

    public void FlushLogs()
    {
        ClientCaller.BELRAVELImportLog.flush();
    }

    internal static void LogTest(int level, string message)
    {
        ClientCaller.BELRAVELImportLog.log(level, message);
    }

    public void StartGameTick()
    {
    }

    internal void Tick(int delta)
    {
        OnTick?.Invoke(delta);
    }

    internal void EngineStart()
    {
        OnEngineStart?.Invoke();
    }

    internal void EngineEnd()
    {
        OnEngineEnd?.Invoke();
    }

    internal void HostDisconnected()
    {
        OnHostDisconnected?.Invoke();
    }

    internal void ApplicationWillEnterBackground()
    {
        OnApplicationWillEnterBackground?.Invoke();
    }

    internal void ApplicationDidEnterBackground()
    {
        OnApplicationDidEnterBackground?.Invoke();
    }

    internal void ApplicationWillEnterForeground()
    {
        OnApplicationWillEnterForeground?.Invoke();
    }

    internal void ApplicationDidEnterForeground()
    {
        OnApplicationDidEnterForeground?.Invoke();
    }

    internal void ApplicationLowMemory()
    {
        OnApplicationLowMemory?.Invoke();
    }

    public IViewScene RegisterScene(int hash)
    {
        return ClientScene.GetScene(hash);
    }

    internal void HostCooldown(int actorId, long cooldown)
    {
        OnHostCooldown?.Invoke(actorId, cooldown);
    }

    internal void HostCooldownUpdate(int actorId, long cooldown, TimeSpan remainingTime)
    {
        OnHostCooldownUpdate?.Invoke(actorId, cooldown, remainingTime);
    }

    internal void HostCooldownStoppedEarly(int actorId, long cooldown)
    {
        OnHostCooldownStoppedEarly?.Invoke(actorId, cooldown);
    }

    public IViewPlayer? GetViewPlayer(int playerId)
    {
        // In client-only mode, players come from StubViewPlayer, and the ClientPlayer lookup is
        // skipped entirely.
        if (IsClientOnly)
        {
            return StubViewPlayer.GetOrCreate(playerId);
        }

        return ClientPlayer.GetPlayer(playerId);
    }

    public IViewTeam? GetViewTeam(int teamId)
    {
        // A new ClientTeam wrapper is built on every call, so two calls for the same id give
        // distinct objects.
        return new ClientTeam(teamId);
    }

    public int GetLocalPlayerId()
    {
        return ClientCaller.BELRAVELImportPlayer.get_my_player_slot();
    }

    public bool SendHostMessage(int typeHash, ReadOnlySpan<byte> msg)
    {
        // SpanMarshal.Append combines the type hash and the message into one UTF8String buffer.
        // The method always returns true and reads no native result.
        ClientCaller.BELRAVELImportGame.send_ui_message((UTF8String)SpanMarshal.Append(ref typeHash, msg));

        return true;
    }

    public bool LoadClientScene(UTF8String sceneName, UTF8String templateSceneName, bool randomMap, bool asyncLoadingBlock)
    {
        return ClientCaller.BELRAVELImportGame.load_client_scene(sceneName, templateSceneName, randomMap, asyncLoadingBlock);
    }

    internal void OnHostMessageReceived(int typeHash, ReadOnlySpan<byte> msg)
    {
        OnHostMessage?.Invoke(typeHash, msg);
    }

    public ICoreActor GetCoreActor(int actorId)
    {
        // Wraps the id in a new host-side ClientCoreActor without checking it. GetViewActor does
        // the same with a new ClientActor.
        return new HostInterfaceDefinition.Service.ClientCoreActor(actorId);
    }

    public IViewActor GetViewActor(int actorId)
    {
        return new ClientActor(actorId);
    }

    /// <summary>
    /// Static, so handlers can subscribe before any ClientGame is constructed.
    /// </summary>
    public static event Action? OnGameProgramInitialization;

    /// <summary>
    /// Exported to native code under the given entry point. When native code calls it, it raises
    /// OnGameProgramInitialization.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_game_init_export")]
    public static void BELRAVEL_game_init_export()
    {
        OnGameProgramInitialization?.Invoke();
    }

    public void OnSceneHashLoadStartReceived(int sceneHash)
    {
        OnSceneHashLoadStart?.Invoke(sceneHash);
    }

    public void OnSceneHashLoadEndReceived(int sceneHash, bool succeeded)
    {
        // OnSceneHashLoadEnd fires first, without the outcome, and then
        // OnSceneHashLoadEndWithResult fires with it. Subscribers to either event see every
        // finished load.
        OnSceneHashLoadEnd?.Invoke(sceneHash);
        OnSceneHashLoadEndWithResult?.Invoke(sceneHash, succeeded);
    }

    public bool SetSoundCategoryVolume(int category, float volume)
    {
        // The category number is handed over through SpanMarshal.AsBytes as a UTF8String rather
        // than formatted as text. StopSoundInCategory passes it the same way.
        return ClientCaller.BELRAVELImportActor.sound_table_set_volume(
            (UTF8String)SpanMarshal.AsBytes(ref category),
            volume);
    }

    public bool StopSoundInCategory(int category)
    {
        return ClientCaller.BELRAVELImportActor.sound_category_stop((UTF8String)SpanMarshal.AsBytes(ref category));
    }

    public void OnActorTimedAssetEvent(int actorId, UTF8String msg, bool start)
    {
        ActorTimedAssetEventTriggered?.Invoke(actorId, msg, start);
    }

    public void SimpleOut()
    {
        ClientCaller.BELRAVELImportGame.SimpleOut();
    }

    public void SimpleInTest(int count)
    {
        ClientCaller.BELRAVELImportGame.SimpleInTest(count);
    }

    internal void OnActorTimedAnimationEvent(int actorId, UTF8String eventName, ClientAnimation animation, bool start)
    {
        ActorTimedAnimationEventTriggered?.Invoke(actorId, eventName, animation, start);
    }

    public IViewFloatingText? CreateFloatingText(IViewActor referenceActor, UTF8String text, UTF8String link)
    {
        // Anchors the text to the reference actor's id with a zero screen offset and the default
        // color. A native id of 0 means creation failed and is turned into null.
        var id = ClientCaller.BELRAVELImportRiseLetter.create_riseletter_by_templatename(referenceActor.ActorId, default(ClientCaller.Vector2), text, link, default(ClientCaller.Color), 0u);
        return id == 0 ? null : new ClientFloatingText(id);
    }

    /// <summary>
    /// 通过模板创建浮空文本（世界坐标）
    /// </summary>
    /// <param name="worldPos">世界坐标</param>
    /// <param name="text">文本</param>
    /// <param name="link">模板名称</param>
    /// <returns>浮空文本视图</returns>
    public IViewFloatingText? CreateFloatingText(Vector3 worldPos, UTF8String text, UTF8String link)
    {
        // Created with actor id 0 and a zero screen position, then moved to the world point. On
        // failure, no position call is made and null is returned.
        var id = ClientCaller.BELRAVELImportRiseLetter.create_riseletter_by_templatename(0, default(ClientCaller.Vector2), text, link, default(ClientCaller.Color), 0u);
        if (id == 0)
            return null;
        ClientCaller.Vector3 position = (ClientCaller.Vector3)worldPos;
        ClientCaller.BELRAVELImportRiseLetter.riseletter_set_world_position(id, in position);
        return new ClientFloatingText(id);
    }

    /// <summary>
    /// 通过模板创建浮空文本（屏幕坐标）
    /// </summary>
    /// <param name="screenPosition">屏幕坐标</param>
    /// <param name="text">文本</param>
    /// <param name="link">模板名称</param>
    /// <returns>浮空文本视图</returns>
    public IViewFloatingText? CreateFloatingText(Vector2 screenPosition, UTF8String text, UTF8String link)
    {
        ClientCaller.Vector2 position = (ClientCaller.Vector2)screenPosition;
        // Unlike the world overload, the screen position is passed at creation, so no follow-up
        // call is needed.
        var id = ClientCaller.BELRAVELImportRiseLetter.create_riseletter_by_templatename(0, in position, text, link, default(ClientCaller.Color), 0u);
        return id == 0 ? null : new ClientFloatingText(id);
    }

    /// <summary>
    /// 通过自定义模板创建单位状态栏顶栏（世界坐标锚定于该点）
    /// </summary>
    /// <param name="worldPos">世界坐标</param>
    /// <param name="link">模板名称</param>
    /// <returns>状态栏视图</returns>
    public IViewStatusBarCustom? CreateStatusBarCustom(Vector3 worldPos, UTF8String link)
    {
        // Uses the same two steps as the world-space floating text. It creates the bar at the
        // default screen position, then sets the world position only if the id is non-zero.
        var id = ClientCaller.BELRAVELImportStatusBar.create_status_bar_custom_by_templatename(default(ClientCaller.Vector2), link);
        if (id == 0)
            return null;
        ClientCaller.Vector3 position = (ClientCaller.Vector3)worldPos;
        ClientCaller.BELRAVELImportStatusBar.status_bar_custom_set_world_position(id, in position);
        return new ClientStatusBarCustom(id);
    }

    /// <summary>
    /// 通过自定义模板创建单位状态栏顶栏（屏幕坐标）
    /// </summary>
    /// <param name="screenPosition">屏幕坐标</param>
    /// <param name="link">模板名称</param>
    /// <returns>状态栏视图</returns>
    public IViewStatusBarCustom? CreateStatusBarCustom(Vector2 screenPosition, UTF8String link)
    {
        ClientCaller.Vector2 position = (ClientCaller.Vector2)screenPosition;
        var id = ClientCaller.BELRAVELImportStatusBar.create_status_bar_custom_by_templatename(in position, link);
        return id == 0 ? null : new ClientStatusBarCustom(id);
    }
}
