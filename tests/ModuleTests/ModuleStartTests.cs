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

    /// <summary>
    /// Runs body after the start with these import handlers answering, the call log cleared first;
    /// removes the handlers afterwards.
    /// </summary>
    public static void With(Dictionary<string, Action<ImportArgs>> handlers, Action body)
    {
        Start();
        foreach (var (entry, handler) in handlers) Engine.Handlers[entry] = handler;
        Engine.Calls.Clear();
        try { body(); }
        finally { foreach (string entry in handlers.Keys) Engine.Handlers.Remove(entry); }
    }

    /// <summary>
    /// The one engine log call since the call log was cleared, as "level message".
    /// </summary>
    public static string LoggedError()
    {
        var log = new ImportArgs(Assert.Single(Engine.Calls, c => c.Entry == "log_Import").Args);
        return $"{log.Read<int>()} {log.ReadString()}";
    }

    /// <summary>
    /// Runs a wrapper with a handler on its import (touching Engine first registers the import
    /// resolver), checks the stand-in saw that import once with argBytes bytes of arguments, and
    /// returns the wrapper's result.
    /// </summary>
    public static T Run<T>(string entry, int argBytes, Action<ImportArgs> handler, Func<T> wrapper)
    {
        Engine.Handlers[entry] = handler;
        Engine.Calls.Clear();
        try
        {
            T result = wrapper();
            ImportCall call = Assert.Single(Engine.Calls);
            Assert.Equal((entry, argBytes), (call.Entry, call.Args.Length));
            return result;
        }
        finally
        {
            Engine.Handlers.Remove(entry);
        }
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
