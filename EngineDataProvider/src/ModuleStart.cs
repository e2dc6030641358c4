/*
 * Wires the client module into the engine in two steps. Start points the client and shared import
 * log delegates at one client log method and subscribes to ClientGame's program-initialization
 * event. When that event fires, the handler registers each client service implementation in
 * EngineServices under its interface. EngineServices keys its dictionary by interface type, so
 * registering one object under two interfaces makes both lookups return that object. The
 * game-class hook runs last, once every service is registered.
 */
using ClientInterfaceDefinition.PhysicsGame;
using ClientInterfaceDefinition.Service;
using EngineInterface.BaseInterface;
using EngineInterface.GoInterface;
using EngineInterface.ProceduralGeometry;
using EngineInterface.Urho3DInterface;
using GameCore;
using Microsoft.Extensions.Logging;

namespace EngineDataProvider;

/// <summary>
/// The module's start. The host calls Start first, when it loads the module; the engine's
/// BELRAVEL_game_init_export then creates the game and the services game code asks for.
/// </summary>
public static class ModuleStart
{
    public static void Start()
    {
        UrhoClientInterfaceDefinition.BELRAVELImportLog.log_del = ClientCaller.BELRAVELImportLog.log;
        UrhoSharedInterfaceDefinition.BELRAVELImportLog.log_del = ClientCaller.BELRAVELImportLog.log;
        // This only subscribes; no service exists until the event is raised and
        // OnGameProgramInitialization runs.
        ClientGame.OnGameProgramInitialization += OnGameProgramInitialization;
    }

    private static void OnGameProgramInitialization()
    {
        EngineServices.Register<IViewGame>(new ClientGame());
        IUrho3DInterfaceCaller.Instance = new ClientUrho3DInterfaceCaller();

        var logger = new ClientLogger();
        // The same logger is stored twice: once as the ILogger service, and once in Game.Logger,
        // which otherwise stays NullLogger and drops every message.
        EngineServices.Register<ILogger>(logger);
        Game.Logger = logger;
        EngineServices.Register<IClientPlatformProvider>(new ClientPlatformProvider());
        EngineServices.Register<IClientEnvironmentProvider>(new ClientEnvironmentProvider());
        EngineServices.Register<IClientSettingsProvider>(new ClientSettingsProvider());
        EngineServices.Register<IClientArgProvider>(new ClientArgProvider());
        // One lobby instance answers both ILobbyProvider and IQuitCurrentGameProvider, so both
        // lookups reach the same state.
        var lobby = new ClientLobbyProvider();
        EngineServices.Register<ILobbyProvider>(lobby);
        EngineServices.Register<IQuitCurrentGameProvider>(lobby);
        EngineServices.Register<IPaymentProvider>(new ClientPaymentProvider());
        EngineServices.Register<IAdPlaybackProvider>(new ClientAdPlaybackProvider());
        EngineServices.Register<IFriendProvider>(new ClientFriendProvider());
        EngineServices.Register<IGameDataNativeCacheProvider>(new ClientGameDataNativeCacheProvider());
        EngineServices.Register<IPieAnimationPreparationProvider>(new ClientPieAnimationPreparationProvider());
        EngineServices.Register<ISkillTestSequenceActorProvider>(new ClientSkillTestSequenceActorProvider());
        // The geometry provider and the batch provider below are each shared by two interfaces in
        // the same way as the lobby.
        var geometry = new ProceduralGeometryProvider();
        EngineServices.Register<IProceduralGeometryProvider>(geometry);
        EngineServices.Register<IProceduralGeometryModelProvider>(geometry);
        var batchGeometry = new ProceduralGeometryBatchProvider();
        EngineServices.Register<IProceduralGeometryBatchProvider>(batchGeometry);
        EngineServices.Register<IProceduralGeometryBatchModelProvider>(batchGeometry);

        // This runs after every Register above, so an EngineServices.Get made from it can already
        // return these services.
        GameDataProvider.OnRegisterGameClass();
    }
}
