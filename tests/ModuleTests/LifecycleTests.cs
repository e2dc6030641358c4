/*
 * Each test drives a lifecycle or Urho callback export and records the events it raises on
 * ClientGame, or on the physics, pointer-capture and scene-graph event classes. Expected text
 * lines check both the argument values and the order in which they are popped. Where a handler
 * throws or arguments are missing, the export writes a level-4 log entry that LoggedError reads
 * after Engine.Calls has been cleared. The update-contact export instead pushes 0 as its verdict.
 * The script-component test registers unmanaged function pointers through the caller's import
 * wrappers, then invokes them through the engine exports using the addresses captured by the
 * import handlers.
 */
using System.Runtime.InteropServices;
using System.Text;
using ClientCaller;
using ClientInterfaceDefinition.Service;
using EngineCommon;
using EngineHost;
using EngineInterface.Urho3DInterface;
using UrhoClientInterfaceDefinition;
using Vector2 = UrhoClientInterfaceDefinition.Vector2;

namespace ModuleTests;

// The engine lifecycle exports -> WasmEvents -> ClientGame events. The Urho engine callbacks
// of 003 (physics 2D/3D, pointer capture, scene graph) and the engine script component calls of 001.
public class LifecycleTests
{
    /// <summary>
    /// Each access ensures the module is started, so tests can use Game without a separate Start
    /// call.
    /// </summary>
    private static ClientGame Game
    {
        get { Module.Start(); return WasmEvents.clientGame; }
    }

    [Fact]
    public void GameStageOneStartsThreeEndsAndDropsTheAnimations()
    {
        // Start and end both write into one list, so the assertion also checks that "start" comes
        // before "end".
        var seen = new List<string>();
        Action start = () => seen.Add("start"), end = () => seen.Add("end");
        // The animation is created before the stages run, so the end stage has an existing entry
        // to drop.
        var animation = new ClientAnimation(91001, 3, true);
        Game.OnEngineStart += start;
        Game.OnEngineEnd += end;
        try
        {
            // Stage 2 raises nothing, stage 1 raises OnEngineStart and stage 3 raises OnEngineEnd,
            // which gives exactly ["start", "end"].
            foreach (int stage in new[] { 2, 1, 3 })
                Engine.CallExport("BELRAVEL_game_on_game_stage_export", stage);
        }
        finally
        {
            Game.OnEngineStart -= start;
            Game.OnEngineEnd -= end;
        }
        Assert.Equal(["start", "end"], seen);
        Assert.True(animation.IsInvalidated);
        // After stage 3 the animation is marked invalidated and the lookup by (91001, 3) returns
        // null.
        Assert.Null(ClientAnimation.GetAnimation(91001, 3));
    }

    [Fact]
    public void GameEndDropsTheAnimationsEvenWhenAHandlerThrowsAndTheExportLogsIt()
    {
        var animation = new ClientAnimation(91002, 4, true);
        Action end = () => throw new InvalidOperationException("end failed");
        Game.OnEngineEnd += end;
        // The log is cleared so that LoggedError sees only the entry this stage-3 call writes.
        Engine.Calls.Clear();
        try
        {
            Engine.CallExport("BELRAVEL_game_on_game_stage_export", 3);
        }
        finally
        {
            Game.OnEngineEnd -= end;
        }
        // The animations are dropped even though the OnEngineEnd handler threw.
        Assert.True(animation.IsInvalidated);
        // The log text names the export with its argument as status=3, at level 4.
        Assert.StartsWith("4 BELRAVEL_game_on_game_stage_export(status=3) error", Module.LoggedError());
    }

    [Fact]
    public void UpdateTicksWholeMillisecondsAndCarriesTheRemainder()
    {
        var ticks = new List<int>();
        Action<int> tick = ticks.Add;
        Game.OnTick += tick;
        try
        {
            // 0.0125 seconds is 12.5 ms per update.
            Engine.CallExport("BELRAVEL_on_update_export", 0.0125f);
            Engine.CallExport("BELRAVEL_on_update_export", 0.0125f);
        }
        finally
        {
            Game.OnTick -= tick;
        }
        // 12.5 ms twice: 12 then 13 with the half carried (24 without); a remainder left by an
        // earlier update may shift which tick gets the extra ms, never the sum.
        Assert.Equal((2, 25), (ticks.Count, ticks.Sum()));
    }

    [Fact]
    public void SceneLoadStartAndOverCarryTheNameHashAsInt()
    {
        var seen = new List<string>();
        Action<int> start = h => seen.Add($"start {h}"), end = h => seen.Add($"end {h}");
        Action<int, bool> result = (h, ok) => seen.Add($"result {h} {ok}");
        Game.OnSceneHashLoadStart += start;
        Game.OnSceneHashLoadEnd += end;
        Game.OnSceneHashLoadEndWithResult += result;
        try
        {
            // The scene name is hashed inside the export, and subscribers receive only the int
            // hash.
            Engine.CallExport("BELRAVEL_on_load_scene_export", "level-02");
            // The false argument reaches only OnSceneHashLoadEndWithResult. OnSceneHashLoadEnd
            // gets the hash alone.
            Engine.CallExport("BELRAVEL_on_load_scene_over_export", "level-02", false);
        }
        finally
        {
            Game.OnSceneHashLoadStart -= start;
            Game.OnSceneHashLoadEnd -= end;
            Game.OnSceneHashLoadEndWithResult -= result;
        }
        // djb2("level-02") = 2698212588, above int.MaxValue: the same negative int both times.
        Assert.Equal(["start -1596754708", "end -1596754708", "result -1596754708 False"], seen);
    }

    [Fact]
    public void GameInfoUpdateSetsTheProjectIdBeforeRaisingTheEvent()
    {
        string seen = "";
        // ProjectId is read inside the handler, so "proj-7 proj-7" shows it is set before the
        // event is raised.
        Action<UTF8String> info = name => seen = $"{name} {Game.ProjectId}";
        Game.OnGameInfoUpdate += info;
        try
        {
            Engine.CallExport("BELRAVEL_on_game_info_update_export", "proj-7");
        }
        finally
        {
            Game.OnGameInfoUpdate -= info;
        }
        Assert.Equal("proj-7 proj-7", seen);
    }

    [Fact]
    public void HostAndApplicationExportsRaiseTheirOwnEvents()
    {
        // Each name serves twice: it forms the export name BELRAVEL_on_{name}_export and it is the
        // line its handler records.
        string[] names = ["host_disconnected", "application_will_enter_background", "application_did_enter_background",
            "application_will_enter_foreground", "application_did_enter_foreground", "application_low_memory"];
        var seen = new List<string>();
        // Each action captures its own name, so a wrong event wiring shows up as a misplaced name
        // in the list.
        Action[] on = names.Select(n => (Action)(() => seen.Add(n))).ToArray();
        ClientGame g = Game;
        g.OnHostDisconnected += on[0];
        g.OnApplicationWillEnterBackground += on[1];
        g.OnApplicationDidEnterBackground += on[2];
        g.OnApplicationWillEnterForeground += on[3];
        g.OnApplicationDidEnterForeground += on[4];
        g.OnApplicationLowMemory += on[5];
        try
        {
            foreach (string n in names)
                Engine.CallExport($"BELRAVEL_on_{n}_export");
        }
        finally
        {
            g.OnHostDisconnected -= on[0];
            g.OnApplicationWillEnterBackground -= on[1];
            g.OnApplicationDidEnterBackground -= on[2];
            g.OnApplicationWillEnterForeground -= on[3];
            g.OnApplicationDidEnterForeground -= on[4];
            g.OnApplicationLowMemory -= on[5];
        }
        // Equal order shows that each export raised only its own event, exactly once.
        Assert.Equal(names, seen);
    }

    [Fact]
    public void UiMessageStripsTheTypeIdDropsAnEmptyOneAndLogsATooShortOne()
    {
        var seen = new List<string>();
        Action<int, ReadOnlySpan<byte>> message = (type, payload) => seen.Add($"{type} {Encoding.UTF8.GetString(payload)}");
        Game.OnHostMessage += message;
        Engine.Calls.Clear();
        try
        {
            // The first four characters form the type id 7 and the rest, "hi", is the payload the
            // handler receives.
            Engine.CallExport("BELRAVEL_on_ui_message_export", "\u0007\0\0\0hi");
            // An empty message raises nothing and logs nothing. LoggedError requires exactly one
            // log call, so a log here would fail the test.
            Engine.CallExport("BELRAVEL_on_ui_message_export", "");
            // Two bytes are fewer than the four the type id needs, so this message is logged as an
            // error and not raised.
            Engine.CallExport("BELRAVEL_on_ui_message_export", "ab");
        }
        finally
        {
            Game.OnHostMessage -= message;
        }
        Assert.Equal(["7 hi"], seen);
        Assert.StartsWith("4 BELRAVEL_on_ui_message_export(message:UTF8String(len=2)) error", Module.LoggedError());
    }

    // Contact 2D as the engine pushes it: nodes, bodies, shapes, numPoints, normal, two positions,
    // two separations.
    private static readonly object[] Contact2D = [1ul, 2ul, 3ul, 4ul, 5ul, 6ul, 2, 0f, 1f, 7f, 8f, 9f, 10f, -1f, -2f];
    /// <summary>
    /// Holds the text from the last Contact call. It is reset before the update call so a stale
    /// value cannot satisfy the next assertion.
    /// </summary>
    private static string contact_ = "";

    /// <summary>
    /// Has the update-contact signature, with enabled passed by ref. It throws when body 1 is null,
    /// otherwise it records every argument and flips enabled, and the export pushes that value.
    /// </summary>
    private static void Contact(ulong n1, ulong n2, NativePtr b1, NativePtr b2, NativePtr s1, NativePtr s2, int count,
        Vector2 normal, Vector2 p1, Vector2 p2, float sep1, float sep2, ref bool enabled)
    {
        if (b1.IsNull) throw new InvalidOperationException("no body");
        contact_ = $"{n1} {n2} {b1.Address} {b2.Address} {s1.Address} {s2.Address} {count} " +
            $"{normal.x_},{normal.y_} {p1.x_},{p1.y_} {p2.x_},{p2.y_} {sep1} {sep2} {enabled}";
        // Flipping enabled makes the pushed verdict differ from the value the engine passed in,
        // which shows the ref change is what gets pushed back.
        enabled = !enabled;
    }

    [Fact]
    public void Contact2DExportsPopTheEngineLayoutAndPushTheUpdateVerdict()
    {
        // The begin event has no enabled parameter, so the wrapper supplies a local false. That is
        // why the recorded line ends in False.
        Action<ulong, ulong, NativePtr, NativePtr, NativePtr, NativePtr, int, Vector2, Vector2, Vector2, float, float> begin =
            (a, b, c, d, e, f, g, h, i, j, k, l) => { bool on = false; Contact(a, b, c, d, e, f, g, h, i, j, k, l, ref on); };
        WasmPhysics2DEvents.OnPhysicsBeginContact2D += begin;
        WasmPhysics2DEvents.OnPhysicsUpdateContact2D += Contact;
        try
        {
            Engine.CallExport("BELRAVEL_PHYSICS2D_on_physics_begin_contact_2d_export", Contact2D);
            // Worked case: nodes 1 and 2, bodies 3 and 4, shapes 5 and 6, two points, normal
            // (0,1), positions (7,8) and (9,10), separations -1 and -2.
            Assert.Equal("1 2 3 4 5 6 2 0,1 7,8 9,10 -1 -2 False", contact_);
            const string Update = "BELRAVEL_PHYSICS2D_on_physics_update_contact_2d_export";
            contact_ = "";
            // enabled false is appended to the contact. Contact records False and flips it, so 1
            // is pushed.
            Assert.Equal([1], Engine.CallExport(Update, [.. Contact2D, false])!.Pushed);
            Assert.Equal("1 2 3 4 5 6 2 0,1 7,8 9,10 -1 -2 False", contact_);
            // The handler throws on a null body: false is pushed, not the engine's true.
            Assert.Equal([0], Engine.CallExport(Update, [1ul, 2ul, 0ul, .. Contact2D[3..], true])!.Pushed);
        }
        finally
        {
            WasmPhysics2DEvents.OnPhysicsBeginContact2D -= begin;
            WasmPhysics2DEvents.OnPhysicsUpdateContact2D -= Contact;
        }
    }

    [Fact]
    public void Collision3DExportsPopAllFourContactSlots()
    {
        var seen = new List<string>();
        // Each contact slot holds a position, a normal, a distance and an impulse, and the
        // delegate takes all four slots after the six leading values.
        PhysicsCollision3DDelegate contact = (n1, n2, b1, b2, trigger, count, p0, q0, d0, i0, p1, _, _, _, _, _, d2, _, p3, q3, d3, i3) =>
            seen.Add($"{n1} {n2} {b1.Address} {b2.Address} {trigger} {count} {p0.x_} {q0.z_} {d0} {i0} {p1.y_} {d2} {p3.x_} {q3.z_} {d3} {i3}");
        Action<ulong, ulong, NativePtr, NativePtr, bool> end = (n1, n2, b1, b2, trigger) => seen.Add($"end {n1} {n2} {b1.Address} {b2.Address} {trigger}");
        WasmPhysics3DEvents.OnPhysicsCollisionStart += contact;
        WasmPhysics3DEvents.OnPhysicsCollisionStay += contact;
        WasmPhysics3DEvents.OnPhysicsCollisionEnd += end;
        try
        {
            // Four slots of position, normal, distance, impulse: the floats 0..31.
            object[] args = [1ul, 2ul, 3ul, 4ul, true, 3, .. Enumerable.Range(0, 32).Select(i => (object)(float)i)];
            // Count is 3, yet all four slots are still popped from the 32 floats.
            Engine.CallExport("BELRAVEL_PHYSICS3D_on_collision_start_export", args);
            Engine.CallExport("BELRAVEL_PHYSICS3D_on_collision_stay_export", args);
            Engine.CallExport("BELRAVEL_PHYSICS3D_on_collision_end_export", 1ul, 2ul, 3ul, 4ul, false);
        }
        finally
        {
            WasmPhysics3DEvents.OnPhysicsCollisionStart -= contact;
            WasmPhysics3DEvents.OnPhysicsCollisionStay -= contact;
            WasmPhysics3DEvents.OnPhysicsCollisionEnd -= end;
        }
        // Worked case: at eight floats per slot, p0.x=0, q0.z=5, d0=6, i0=7, p1.y=9, d2=22,
        // p3.x=24, q3.z=29, d3=30 and i3=31.
        const string Slots = "1 2 3 4 True 3 0 5 6 7 9 22 24 29 30 31";
        Assert.Equal([Slots, Slots, "end 1 2 3 4 False"], seen);
    }

    [Fact]
    public void PointerCaptureExportsPassBothIntsInOrder()
    {
        var seen = new List<string>();
        Action<int, int> moved = (x, y) => seen.Add($"moved {x} {y}"), state = (s, r) => seen.Add($"state {s} {r}");
        WasmPointerCaptureEvents.OnRelativeMoved += moved;
        WasmPointerCaptureEvents.OnStateChanged += state;
        try
        {
            // A negative second int arrives unchanged as -2.
            Engine.CallExport("BELRAVEL_POINTERCAPTURE_on_relative_moved_export", 4, -2);
            Engine.CallExport("BELRAVEL_POINTERCAPTURE_on_state_changed_export", 1, 5);
            // One argument short: the error reaches the engine log at level 4.
            Module.Start();
            Engine.Calls.Clear();
            // With only one of the two ints pushed, the pop fails, and the export logs the error
            // without raising OnStateChanged.
            Engine.CallExport("BELRAVEL_POINTERCAPTURE_on_state_changed_export", 1);
        }
        finally
        {
            WasmPointerCaptureEvents.OnRelativeMoved -= moved;
            WasmPointerCaptureEvents.OnStateChanged -= state;
        }
        Assert.Equal(["moved 4 -2", "state 1 5"], seen);
        Assert.StartsWith("4 BELRAVEL_POINTERCAPTURE_on_state_changed_export", Module.LoggedError());
    }

    [Fact]
    public void SceneGraphExportsPassTheIdAndPointer()
    {
        var seen = new List<string>();
        Action<int, NativePtr> registered = (id, p) => seen.Add($"registered {id} {p.Address}"),
            replicated = (id, p) => seen.Add($"replicated {id} {p.Address}"),
            unreplicated = (id, p) => seen.Add($"unreplicated {id} {p.Address}");
        Action<int> unregistered = id => seen.Add($"unregistered {id}");
        WasmSceneGraphEvents.OnSceneGraphRegistered += registered;
        WasmSceneGraphEvents.OnNodeReplicated += replicated;
        WasmSceneGraphEvents.OnNodeUnreplicated += unreplicated;
        WasmSceneGraphEvents.OnSceneGraphUnregistered += unregistered;
        try
        {
            // The 16ul pointer arrives as a NativePtr whose Address is 16. The same holds for 32
            // and 48 below.
            Engine.CallExport("BELRAVEL_SCENEGRAPH_on_scene_graph_registered_export", 7, 16ul);
            Engine.CallExport("BELRAVEL_SCENEGRAPH_on_node_replicated_export", 7, 32ul);
            Engine.CallExport("BELRAVEL_SCENEGRAPH_on_node_unreplicated_export", 7, 48ul);
            Engine.CallExport("BELRAVEL_SCENEGRAPH_on_scene_graph_unregistered_export", 7);
        }
        finally
        {
            WasmSceneGraphEvents.OnSceneGraphRegistered -= registered;
            WasmSceneGraphEvents.OnNodeReplicated -= replicated;
            WasmSceneGraphEvents.OnNodeUnreplicated -= unreplicated;
            WasmSceneGraphEvents.OnSceneGraphUnregistered -= unregistered;
        }
        Assert.Equal(["registered 7 16", "replicated 7 32", "unreplicated 7 48", "unregistered 7"], seen);
    }

    /// <summary>
    /// Static because the UnmanagedCallersOnly callbacks are static and cannot capture test state.
    /// It is cleared at the start of the test.
    /// </summary>
    private static readonly List<string> scriptCalls_ = [];
    /// <summary>
    /// UnmanagedCallersOnly lets the &amp; operator take an unmanaged function pointer to this
    /// method, which the engine then calls by address.
    /// </summary>
    [UnmanagedCallersOnly] private static void ScriptStart() => scriptCalls_.Add("start");
    [UnmanagedCallersOnly] private static void ScriptUpdate(float timeStep) => scriptCalls_.Add($"update {timeStep}");
    [UnmanagedCallersOnly] private static void ScriptTriggerEnter(ulong node) => scriptCalls_.Add($"trigger {node}");

    [Fact]
    public unsafe void EngineScriptComponentExportsCallTheRegisteredFunctions()
    {
        var registered = new Dictionary<string, ulong>();
        // Each handler pops the component pointer, then stores the function address under the
        // given kind, so the exports can be called with that same address.
        Action<ImportArgs> Keep(string kind) => a => { a.Read<ulong>(); registered[kind] = a.Read<ulong>(); };
        scriptCalls_.Clear();
        // With installs the handlers only around the three register calls and removes them
        // afterwards.
        Module.With(new()
        {
            ["script_component_register_func_start_Import"] = Keep("core"),
            ["script_component_register_func_update_Import"] = Keep("update"),
            ["script_component_register_func_trigger_enter_Import"] = Keep("trigger"),
        }, () =>
        {
            var caller = IUrho3DInterfaceCaller.Instance;
            // The function pointer's address is passed as a NativePtr, and the import handler sees
            // it as a ulong.
            caller.ScriptComponentRegisterFuncStart(new NativePtr(1), new NativePtr((ulong)(delegate* unmanaged<void>)&ScriptStart));
            caller.ScriptComponentRegisterFuncUpdate(new NativePtr(1), new NativePtr((ulong)(delegate* unmanaged<float, void>)&ScriptUpdate));
            caller.ScriptComponentRegisterFuncTriggerEnter(new NativePtr(1), new NativePtr((ulong)(delegate* unmanaged<ulong, void>)&ScriptTriggerEnter));
        });
        // The function registered through ScriptComponentRegisterFuncStart is stored under "core",
        // and the core-function export calls it with no arguments.
        Engine.CallExport("BELRAVELEngine_call_script_component_core_function_export", registered["core"]);
        Engine.CallExport("BELRAVELEngine_call_script_component_update_function_export", registered["update"], 0.5f);
        Engine.CallExport("BELRAVELEngine_call_script_component_trigger_function_export", registered["trigger"], 9ul);
        // The update value is formatted with the same culture as the handler's string, so the
        // comparison holds whatever decimal separator is in use.
        Assert.Equal(["start", $"update {0.5f}", "trigger 9"], scriptCalls_);
    }
}
