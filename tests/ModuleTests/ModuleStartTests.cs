using ClientCaller;
using ClientInterfaceDefinition.PhysicsGame;
using EngineDataProvider;
using EngineHost;
using EngineInterface.BaseInterface;
using EngineInterface.GoInterface;
using EngineInterface.Urho3DInterface;
using GameCore;

namespace ModuleTests;

/// <summary>
/// Starts the module once for the whole test run, as the host does: ModuleStart.Start, then the
/// engine's game init export.
/// </summary>
public static class Module
{
    private static bool started_;

    public static void Start()
    {
        if (started_) return;
        started_ = true;
        _ = Engine.Handlers;
        ModuleStart.Start();
        Engine.CallExport("BELRAVEL_game_init_export");
    }
}

public class ModuleStartTests
{
    [Fact]
    public void GameInitCreatesTheGameAndRegistersTheServices()
    {
        Module.Start();
        Assert.Same(WasmEvents.clientGame, EngineServices.Get<IViewGame>());
        Assert.IsType<ClientUrho3DInterfaceCaller>(IUrho3DInterfaceCaller.Instance);
        Assert.NotNull(EngineServices.Get<IPaymentProvider>());
        Assert.Same(EngineServices.Get<ILobbyProvider>(), EngineServices.Get<IQuitCurrentGameProvider>());
        Assert.NotNull(BELRAVELExportGameConfigExporter.on_unit_loaded_handler);
    }
}
