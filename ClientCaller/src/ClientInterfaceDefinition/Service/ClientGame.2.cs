/*
 * Adapts the native client engine to the IViewGame interface. Properties and queries forward
 * straight to native import calls. The internal methods are called back from the native side and
 * re-raise each notification as a C# event. Only one instance may exist, and the constructor
 * registers it in WasmEvents.clientGame so those callbacks can reach it. The last project name
 * from a game info update is kept in a static cache that backs ProjectId. Floating texts and
 * custom status bars are created natively, returned wrapped around their handle, and come back as
 * null when the handle is 0.
 */
extern alias Urho;
using System;
using System.Buffers;
using System.Runtime.InteropServices;
using EngineCommon;
using EngineInterface.BaseType;
using EngineInterface.Enum;
using EngineInterface.GoInterface;
using HostInterfaceDefinition.Service;

namespace ClientInterfaceDefinition.Service;

using ClientCaller = global::UrhoClientInterfaceDefinition;

internal class ClientGame : IViewGame
{
    /// <summary>
    /// Static, so it outlives any instance; it stays null until the first GameInfoUpdate, and
    /// ProjectId turns that null into an empty string.
    /// </summary>
    private static string mapNameCache;
    public ClientGame()
    {
        // The first constructed instance is the one the native callbacks reach through
        // WasmEvents.clientGame; a second construction throws rather than replacing it.
        if (ClientCaller.WasmEvents.clientGame != null)
        {
            throw new InvalidOperationException("ClientGame already exists");
        }

        ClientCaller.WasmEvents.clientGame = this;
    }

    public bool StartFromEngine
    {
        get => true;
    }

    /// <summary>
    /// Cache for the Platform getter; null means it has not been resolved yet.
    /// </summary>
    public Platform? platform;

    public Platform Platform
    {
        get
        {
            // Resolved once on first read and reused afterwards, so a later change in the native
            // flags is not seen.
            if (platform == null)
            {
                // The debug-mobile flag takes priority, so the native platform name is never
                // queried while it is set.
                if (ClientCaller.BELRAVELImportCommon.get_debug_game_mobile())
                    platform = Platform.Mobile;
                else
                {
                    var plat = ClientCaller.BELRAVELImportCommon.get_platform().ToString();
                    // Maps the native platform name to the enum; any name not listed here,
                    // including an empty one, becomes Platform.Default.
                    switch (plat)
                    {
                        case "Android":
                            platform = Platform.Android;
                            break;
                        case "iOS":
                            platform = Platform.iOS;
                            break;
                        case "Windows":
                            platform = Platform.Windows;
                            break;
                        case "macOS":
                            platform = Platform.macOS;
                            break;
                        case "Linux":
                            platform = Platform.Linux;
                            break;
                        case "Browser":
                            platform = Platform.WebGL;
                            break;
                        case "tvOS":
                            platform = Platform.macOSX;
                            break;
                        case "RaspberryPi":
                            platform = Platform.iOSX;
                            break;
                        case "WeChatMiniProgram":
                            platform = Platform.WeChatMiniProgram;
                            break;
                        default:
                            platform = Platform.Default;
                            break;
                    }
                }
            }

            return platform.Value;
        }
    }

    public bool IsDebugTestMode => ClientCaller.BELRAVELImportGame.game_is_editor_debug();

    public GameRuntimeEnvironment RuntimeEnvironment
    {
        get
        {
            // Read again on every access, since nothing is cached. Example: tag "formal" inside
            // the editor debug session gives Debug, "formal" outside it gives Release, and a
            // missing tag ("") outside it gives UNDEFINDED.
            var str = ClientCaller.BELRAVELImportCommon.get_argv("tag"u8.ToArray()).ToString();
            return str switch
            {
                "debug" => GameRuntimeEnvironment.Debug,
                "test" => GameRuntimeEnvironment.Test,
                "formal" => IsDebugTestMode ? GameRuntimeEnvironment.Debug : GameRuntimeEnvironment.Release,
                "" => IsDebugTestMode ? GameRuntimeEnvironment.Debug : GameRuntimeEnvironment.UNDEFINDED,
                _ => GameRuntimeEnvironment.UNDEFINDED
            };
        }
    }

    public GameDeploymentEnvironment DeploymentEnvironment => GameDeploymentEnvironment.Client;

    /// <summary>
    /// Evaluated on each read; GetViewPlayer relies on it to decide between stub and real players.
    /// </summary>
    public bool IsClientOnly => ClientCaller.BELRAVELImportCommon.has_arg("client_only"u8.ToArray());

    public long SessionId => ClientCaller.BELRAVELImportGame.game_session_id();

    /// <summary>
    /// Empty until the native side has sent game info through GameInfoUpdate.
    /// </summary>
    public string ProjectId => mapNameCache ?? string.Empty;

    public event Action<int> OnTick;
    public event Action OnEngineStart;
    public event Action OnEngineEnd;
    public event Action OnHostDisconnected;
    public event Action<int, long> OnHostCooldown;
    public event Action<int, long, TimeSpan> OnHostCooldownUpdate;
    public event Action<int, long> OnHostCooldownStoppedEarly;
    public event Action<int, long, double> OnPropertyChangedDouble;
    public event Action<int, long, ReadOnlySpan<byte>> OnPropertyChangedBytes;
    public event Action<UTF8String> OnGameInfoUpdate;
    public event Action<int> OnCoreActorChanged;
    public event Action<int, ReadOnlySpan<byte>> OnHostMessage;
    public event Action<int, bool, int> OnCoreActorAppear;
    public event Action<int, ActorDisappearType> OnCoreActorDisappear;
    public event Action<int> OnSceneHashLoadStart;
    public event Action<int> OnSceneHashLoadEnd;
    public event Action<int, bool> OnSceneHashLoadEndWithResult;
    public event Action<int, UTF8String, bool> ActorTimedAssetEventTriggered;
    public event Action<int, UTF8String, IViewAnimation, bool> ActorTimedAnimationEventTriggered;

    public int[] ScreenRaycast(float x, float y, int level)
    {
        // The native call returns the ids of actors under screen point x, y, filtered by level.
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
        // Cache first, then raise the event, so a handler that reads ProjectId already sees the
        // new name.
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

    /// <summary>
    /// Static counterpart of Log, so code without a ClientGame instance, such as ClientPlayer, can
    /// write to the native log.
    /// </summary>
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

    public IViewPlayer GetViewPlayer(int playerId)
    {
        // In client-only mode players are stubs from StubViewPlayer; otherwise
        // ClientPlayer.GetPlayer returns one cached instance per id.
        return IsClientOnly ? StubViewPlayer.GetOrCreate(playerId) : ClientPlayer.GetPlayer(playerId);
    }

    public IViewTeam GetViewTeam(int teamId)
    {
        // Builds a new wrapper on every call, so two calls with the same id give different
        // objects.
        return new ClientTeam(teamId);
    }

    public int GetLocalPlayerId()
    {
        return ClientCaller.BELRAVELImportPlayer.get_my_player_slot();
    }

    public bool SendHostMessage(int typeHash, ReadOnlySpan<byte> msg)
    {
        // The payload handed to send_ui_message is built by SpanMarshal.Append from the type hash
        // and the message bytes. The method returns true whatever happens, because the native
        // call's outcome is not checked.
        var data = SpanMarshal.Append(ref typeHash, msg);
        ClientCaller.BELRAVELImportGame.send_ui_message(data);
        return true;
    }

    public bool LoadClientScene(UTF8String sceneName, UTF8String templateSceneName, bool randomMap, bool asyncLoadingBlock)
    {
        return ClientCaller.BELRAVELImportGame.load_client_scene(sceneName, templateSceneName, randomMap, asyncLoadingBlock);
    }

    public static event Action OnGameProgramInitialization;

    /// <summary>
    /// Exported under this name so native code can call it directly; it only raises the static
    /// OnGameProgramInitialization, so subscribers must attach before the native side initialises
    /// the game.
    /// </summary>
    [UnmanagedCallersOnly(EntryPoint = "BELRAVEL_game_init_export")]
    public static void BELRAVEL_game_init_export()
    {
        OnGameProgramInitialization?.Invoke();
    }

    internal void OnHostMessageReceived(int typeHash, ReadOnlySpan<byte> msg)
    {
        OnHostMessage?.Invoke(typeHash, msg);
    }

    public ICoreActor GetCoreActor(int actorId)
    {
        return new ClientCoreActor(actorId);
    }

    public IViewActor GetViewActor(int actorId)
    {
        return new ClientActor(actorId);
    }

    public void OnSceneHashLoadStartReceived(int sceneHash)
    {
        OnSceneHashLoadStart?.Invoke(sceneHash);
    }

    public void OnSceneHashLoadEndReceived(int sceneHash, bool succeeded)
    {
        // The plain event fires before the one that carries the success flag, so a handler on the
        // plain event cannot yet tell whether the load failed.
        OnSceneHashLoadEnd?.Invoke(sceneHash);
        OnSceneHashLoadEndWithResult?.Invoke(sceneHash, succeeded);
    }

    public bool SetSoundCategoryVolume(int category, float volume)
    {
        // The category is passed to the native call as the raw bytes of the int rather than as a
        // number.
        return ClientCaller.BELRAVELImportActor.sound_table_set_volume(
            SpanMarshal.AsBytes(ref category),
            volume
        );
    }

    public bool StopSoundInCategory(int category)
    {
        return ClientCaller.BELRAVELImportActor.sound_category_stop(
            SpanMarshal.AsBytes(ref category)
        );
    }

    public void OnActorTimedAssetEvent(int actorId, UTF8String msg, bool start)
    {
        this.ActorTimedAssetEventTriggered?.Invoke(actorId, msg, start);
    }

    public void SimpleOut() => ClientCaller.BELRAVELImportGame.SimpleOut();

    public void SimpleInTest(int count)
    {
        ClientCaller.BELRAVELImportGame.SimpleInTest(count);
    }

    internal void OnActorTimedAnimationEvent(int actorId, UTF8String eventName, ClientAnimation animation, bool start)
    {
        ActorTimedAnimationEventTriggered?.Invoke(actorId, eventName, animation, start);
    }

    public IViewFloatingText CreateFloatingText(IViewActor referenceActor, UTF8String text, UTF8String link)
    {
        // Anchored to the reference actor, with a zero screen offset and default colour; a handle
        // of 0 means the native creation failed.
        uint hash = ClientCaller.BELRAVELImportRiseLetter.create_riseletter_by_templatename(referenceActor.ActorId, new ClientCaller.Vector2(), text, link, new ClientCaller.Color(), 0);
        return hash == 0 ? null : new ClientFloatingText(hash);
    }

    public IViewFloatingText CreateFloatingText(System.Numerics.Vector3 worldPos, UTF8String text, UTF8String link)
    {
        // Created with actor id 0 and no screen offset, then moved to the world position, which is
        // only set when creation succeeded.
        uint hash = ClientCaller.BELRAVELImportRiseLetter.create_riseletter_by_templatename(0, new ClientCaller.Vector2(), text, link, new ClientCaller.Color(), 0);
        if (hash == 0) return null;
        ClientCaller.BELRAVELImportRiseLetter.riseletter_set_world_position(hash, (ClientCaller.Vector3)worldPos);
        return new ClientFloatingText(hash);
    }

    public IViewFloatingText CreateFloatingText(System.Numerics.Vector2 screenPosition, UTF8String text, UTF8String link)
    {
        // The screen position is converted to the native Vector2 and given at creation, so no
        // second call is needed.
        uint hash = ClientCaller.BELRAVELImportRiseLetter.create_riseletter_by_templatename(0, (ClientCaller.Vector2)screenPosition, text, link, new ClientCaller.Color(), 0);
        return hash == 0 ? null : new ClientFloatingText(hash);
    }

    public IViewStatusBarCustom CreateStatusBarCustom(System.Numerics.Vector3 worldPos, UTF8String link)
    {
        // Created at screen origin and then placed in the world; a handle of 0 returns null before
        // any positioning.
        uint hash = ClientCaller.BELRAVELImportStatusBar.create_status_bar_custom_by_templatename(new ClientCaller.Vector2(), link);
        if (hash == 0) return null;
        ClientCaller.BELRAVELImportStatusBar.status_bar_custom_set_world_position(hash, (ClientCaller.Vector3)worldPos);
        return new ClientStatusBarCustom(hash);
    }

    public IViewStatusBarCustom CreateStatusBarCustom(System.Numerics.Vector2 screenPosition, UTF8String link)
    {
        uint hash = ClientCaller.BELRAVELImportStatusBar.create_status_bar_custom_by_templatename((ClientCaller.Vector2)screenPosition, link);
        return hash == 0 ? null : new ClientStatusBarCustom(hash);
    }
}
