/*
 * Checks that the engine's input, screen, GUI, runtime MCP, friend-list and platform exports reach
 * the managed events and providers with their arguments in push order, and that exports returning
 * a verdict push 1 or 0 from the subscribers' answers. Each test calls Module.Start, which runs
 * only once per test run, then subscribes, drives exports through Engine.CallExport and
 * unsubscribes in a finally block, because the events are static and shared by every test.
 * Engine.Handlers supplies answers to the imports the managed side calls back into during an
 * export. Engine.Calls records those calls for log checks.
 */
using System.Text.Json.Nodes;
using ClientCaller;
using EngineCommon;
using EngineHost;
using EngineInterface.BaseInterface;
using EngineInterface.BaseType;
using GameCore;

namespace ModuleTests;

/// <summary>
/// Each test subscribes only for the span of its own export calls, so a failed assertion never
/// leaves a handler on a shared static event.
/// </summary>
public class InputGuiPlatformEventTests
{
    [Fact]
    public void InputAndScreenExportsRaiseTheirEventsWithArgumentsInPushOrder()
    {
        // Start returns at once after the first call in the run, so every test can call it without
        // initialising twice.
        Module.Start();
        // Every handler appends one formatted line, so one list assertion checks both the values
        // and the order in which the events fired.
        var got = new List<string>();
        WasmCommonEvents.OnKeyDownDelegate key = (k, b, q, r) => got.Add($"key {k} {b} {q} {r}");
        WasmCommonEvents.OnMouseDownUpMoveDelegate down = (b, bs, q) => got.Add($"down {b} {bs} {q}");
        WasmCommonEvents.OnMouseWheelDelegate wheel = (w, b, q) => got.Add($"wheel {w} {b} {q}");
        WasmCommonEvents.OnOrientationChangedDelegate turn = o => got.Add($"turn {o}");
        WasmCommonEvents.OnScreenResolutionChangedDelegate size = (w, h) => got.Add($"size {w}x{h}");
        // The flag is read while the event runs, so the expected "authoring True" shows it is
        // already set when the event is raised.
        Action init = () => got.Add($"authoring {WasmCommonEvents.IsUIAuthoringRuntime}");
        WasmCommonEvents.OnKeyDown += key;
        WasmCommonEvents.OnMouseDown += down;
        WasmCommonEvents.OnMouseWheel += wheel;
        WasmCommonEvents.OnOrientationChanged += turn;
        WasmCommonEvents.OnScreenResolutionChanged += size;
        WasmCommonEvents.OnUIAuthoringRuntimeInitialize += init;
        try
        {
            // The arguments follow the delegate's parameter order (key, b, q, r), so a swapped pop
            // shows up as a reordered line in the assertion.
            Engine.CallExport("BELRAVEL_on_key_down_export", 65, 1, 2, true);
            Engine.CallExport("BELRAVEL_on_mouse_down_export", 3, 4, 5);
            Engine.CallExport("BELRAVEL_on_mouse_wheel_export", -2, 6, 7);
            // The assertion expects orientation 3 to arrive as the enum value Portrait.
            Engine.CallExport("BELRAVEL_on_orientation_changed_export", 3);
            Engine.CallExport("BELRAVEL_on_screen_resolution_changed_export", 1920, 1080);
            Engine.CallExport("BELRAVEL_ui_authoring_runtime_initialize_export");
        }
        finally
        {
            // Removal uses the same delegate instances that were added, which is what lets -= find
            // and detach them.
            WasmCommonEvents.OnKeyDown -= key;
            WasmCommonEvents.OnMouseDown -= down;
            WasmCommonEvents.OnMouseWheel -= wheel;
            WasmCommonEvents.OnOrientationChanged -= turn;
            WasmCommonEvents.OnScreenResolutionChanged -= size;
            WasmCommonEvents.OnUIAuthoringRuntimeInitialize -= init;
        }
        // The assertion runs after the finally block, so the subscriptions are already gone even
        // when it fails.
        Assert.Equal(["key 65 1 2 True", "down 3 4 5", "wheel -2 6 7", "turn Portrait", "size 1920x1080", "authoring True"], got);
    }

    /// <summary>
    /// Only the first call's arguments are checked, since the second call adds a subscriber that
    /// throws before it records anything.
    /// </summary>
    [Fact]
    public void UnhandledPointerWheelPushesTheFirstTrueAnswerAndAThrowCountsAsHandled()
    {
        Module.Start();
        var seen = new List<string>();
        WasmCommonEvents.OnUnhandledPointerWheelChangedDelegate pass = (dx, dy, sx, sy, b, q) =>
        {
            seen.Add($"{dx} {dy} {sx} {sy} {b} {q}");
            return false;
        };
        // A subscriber that throws still counts as having handled the wheel event, so its call
        // pushes 1.
        WasmCommonEvents.OnUnhandledPointerWheelChangedDelegate fail = (_, _, _, _, _, _) => throw new InvalidOperationException();
        WasmCommonEvents.OnUnhandledPointerWheelChanged += pass;
        try
        {
            // With only pass subscribed every answer is false, so the export pushes 0. The
            // null-forgiving operator assumes CallExport returns a result for this export.
            var unhandled = Engine.CallExport("BELRAVEL_on_unhandled_pointer_wheel_changed_export", 1.5f, -2f, 30f, 40f, 1, 4)!;
            WasmCommonEvents.OnUnhandledPointerWheelChanged += fail;
            var thrown = Engine.CallExport("BELRAVEL_on_unhandled_pointer_wheel_changed_export", 0f, 1f, 0f, 0f, 0, 0)!;
            // Worked case: the first call pushes 0 (pass returned false) and the second pushes 1
            // (fail threw), giving the combined bytes {0, 1}.
            Assert.Equal(new byte[] { 0, 1 }, unhandled.Pushed.Concat(thrown.Pushed));
            // The expected text shows that 1.5f and -2f keep their signs and fractions and that
            // the six values arrive in push order.
            Assert.Equal("1.5 -2 30 40 1 4", seen[0]);
        }
        finally
        {
            WasmCommonEvents.OnUnhandledPointerWheelChanged -= pass;
            WasmCommonEvents.OnUnhandledPointerWheelChanged -= fail;
        }
    }

    [Theory]
    [InlineData("BELRAVEL_on_unhandled_pointer_wheel_changed_export")]
    [InlineData("BELRAVEL_GUI_on_pointer_wheel_changed_export")]
    public void WheelExportWithMissingArgumentsLogsAndPushesFalse(string export)
    {
        Module.Start();
        // The call log is cleared first, so the log_Import found afterwards can only come from
        // this argument-less call.
        Engine.Calls.Clear();
        // No arguments are pushed, so reading the wheel values fails. The export logs the failure
        // and pushes 0 instead of raising it.
        var result = Engine.CallExport(export)!;
        Assert.Equal([0], result.Pushed);
        Assert.Contains(Engine.Calls, c => c.Entry == "log_Import");
    }

    /// <summary>
    /// Sends one runtime MCP request and returns whatever the managed side passes to
    /// runtime_mcp_response_Import. It returns (0, null) when no response import is called.
    /// has_arg_Import reports whether a name is a key in args. get_argv_Import returns its value,
    /// or an empty string when the key is missing. The three handlers are removed in finally so
    /// they cannot answer imports in later tests.
    /// </summary>
    private static (long Id, JsonObject? Reply) Mcp(long requestId, string json, Dictionary<string, string> args)
    {
        (long, JsonObject?) reply = (0, null);
        Engine.Handlers["has_arg_Import"] = a => a.Return(args.ContainsKey(a.ReadString()));
        Engine.Handlers["get_argv_Import"] = a => a.ReturnUtf8(args.GetValueOrDefault(a.ReadString(), ""));
        // The response import's arguments are read in push order, the request id as a long and
        // then the JSON text, which is parsed as an object.
        Engine.Handlers["runtime_mcp_response_Import"] = a => reply = (a.Read<long>(), JsonNode.Parse(a.ReadString())!.AsObject());
        try
        {
            Engine.CallExport("BELRAVEL_runtime_mcp_request_export", requestId, json);
        }
        finally
        {
            Engine.Handlers.Remove("has_arg_Import");
            Engine.Handlers.Remove("get_argv_Import");
            Engine.Handlers.Remove("runtime_mcp_response_Import");
        }
        return reply;
    }

    /// <summary>
    /// The JSON id 5 is separate from the request id given to the export. The reply echoes both.
    /// </summary>
    private const string Ping = """{"id":5,"method":"runtime.call_tool","params":{"name":"debug.ping"}}""";

    [Fact]
    public void McpPingIsAnsweredFromTheEngineArgumentsInEditorDebug()
    {
        Module.Start();
        // editor_server_debug has an empty value because only its presence is queried through
        // has_arg. game and map_path are read back through get_argv and come back in the result.
        var (id, reply) = Mcp(77, Ping, new() { ["editor_server_debug"] = "", ["game"] = "arena", ["map_path"] = "maps/a" });
        // Worked case: request 77 yields reply id 77, success true, JSON id 5, runtime "client",
        // editor_server_debug true, client_only false, game "arena" and map_path "maps/a".
        var result = reply!["result"]!;
        Assert.Equal((77L, true, 5, "client", true, false, "arena", "maps/a"),
            (id, (bool)reply["success"]!, (int)reply["id"]!, (string)result["runtime"]!, (bool)result["editor_server_debug"]!,
             (bool)result["client_only"]!, (string)result["game"]!, (string)result["map_path"]!));
    }

    /// <summary>
    /// Rows in order: unparsable text, an unknown method, a valid ping without the
    /// editor_server_debug argument, an unknown tool name, and params given as a string instead of
    /// an object.
    /// </summary>
    [Theory]
    [InlineData("{not json", "editor_server_debug", "invalid_request_json")]
    [InlineData("""{"method":"runtime.list"}""", "editor_server_debug", "method_not_found")]
    [InlineData(Ping, "debug", "runtime_mcp_disabled")]
    [InlineData("""{"method":"runtime.call_tool","params":{"name":"x"}}""", "editor_server_debug", "tool_not_found")]
    [InlineData("""{"method":"runtime.call_tool","params":"x"}""", "editor_server_debug", "tool_not_found")]
    public void McpBuiltInRefusesWithItsErrorCode(string json, string arg, string code)
    {
        Module.Start();
        // Only the one argument from the row is present, which is how the third row turns the
        // built-in handler off.
        var (_, reply) = Mcp(1, json, new() { [arg] = "" });
        Assert.Equal((false, code), ((bool)reply!["success"]!, (string)reply["error_code"]!));
    }

    [Fact]
    public void McpHandlersComeFirstAndAThrowingHandlerRepliesWithAnError()
    {
        Module.Start();
        var seen = new List<string>();
        // A subscriber that returns true claims the request, so the built-in handler sends no
        // response and Mcp returns (0, null).
        WasmCommonEvents.RuntimeMcpRequestDelegate claim = (id, json) =>
        {
            seen.Add($"{id} {json}");
            return true;
        };
        // The exception message "boom" comes back in the reply's message field and the error code
        // is runtime_mcp_handler_exception.
        WasmCommonEvents.RuntimeMcpRequestDelegate fail = (_, _) => throw new InvalidOperationException("boom");
        var args = new Dictionary<string, string> { ["editor_server_debug"] = "" };
        WasmCommonEvents.OnRuntimeMcpRequest += claim;
        try
        {
            var claimed = Mcp(3, Ping, args);
            // claim is removed before fail is added, so the second request reaches only the
            // throwing subscriber. The finally block removes both again, which does nothing for a
            // delegate already removed.
            WasmCommonEvents.OnRuntimeMcpRequest -= claim;
            WasmCommonEvents.OnRuntimeMcpRequest += fail;
            var (id, reply) = Mcp(4, Ping, args);
            // The single seen entry shows that the subscriber got the export's request id 3 and
            // the raw JSON text unchanged.
            Assert.Equal(($"3 {Ping}", 0L, null), (seen.Single(), claimed.Id, claimed.Reply));
            Assert.Equal((4L, "runtime_mcp_handler_exception", "boom"), (id, (string)reply!["error_code"]!, (string)reply["message"]!));
        }
        finally
        {
            WasmCommonEvents.OnRuntimeMcpRequest -= claim;
            WasmCommonEvents.OnRuntimeMcpRequest -= fail;
        }
    }

    [Fact]
    public void GuiExportsRaiseTheirEventsWithArgumentsInPushOrder()
    {
        Module.Start();
        var got = new List<string>();
        // The GUI events use plain Action types, so these lambdas spell out each parameter type
        // the export has to pop.
        Action<long, int> click = (c, b) => got.Add($"click {c} {b}");
        Action<long, int, UTF8String> link = (c, b, l) => got.Add($"link {c} {b} {l}");
        Action<long, UTF8String, bool> input = (c, t, f) => got.Add($"input {c} {t} {f}");
        Action<long, int, int, int, bool> key = (c, k, b, q, r) => got.Add($"key {c} {k} {b} {q} {r}");
        Action<long, long> drop = (c, t) => got.Add($"drop {c} {t}");
        Action<long, float> scroll = (c, s) => got.Add($"scroll {c} {s}");
        WasmGUIEvents.OnPointerClicked += click;
        WasmGUIEvents.OnLinkClicked += link;
        WasmGUIEvents.OnInputChanged += input;
        WasmGUIEvents.OnInputKeyDown += key;
        WasmGUIEvents.OnDrop += drop;
        WasmGUIEvents.OnScroll += scroll;
        try
        {
            Engine.CallExport("BELRAVEL_GUI_on_click_export", 7L, 2);
            // The link text is pushed as a string and reaches the handler as a UTF8String, which
            // formats back as "item:9".
            Engine.CallExport("BELRAVEL_GUI_on_link_click_export", 7L, 1, "item:9");
            Engine.CallExport("BELRAVEL_GUI_on_input_export", 7L, "hi", true);
            Engine.CallExport("BELRAVEL_GUI_on_key_down_export", 7L, 65, 1, 2, true);
            Engine.CallExport("BELRAVEL_GUI_on_drop_export", 7L, 8L);
            // 0.5f formats as "0.5", so the expected line also checks that the float arrives
            // unchanged.
            Engine.CallExport("BELRAVEL_GUI_on_scroll_export", 7L, 0.5f);
        }
        finally
        {
            WasmGUIEvents.OnPointerClicked -= click;
            WasmGUIEvents.OnLinkClicked -= link;
            WasmGUIEvents.OnInputChanged -= input;
            WasmGUIEvents.OnInputKeyDown -= key;
            WasmGUIEvents.OnDrop -= drop;
            WasmGUIEvents.OnScroll -= scroll;
        }
        Assert.Equal(["click 7 2", "link 7 1 item:9", "input 7 hi True", "key 7 65 1 2 True", "drop 7 8", "scroll 7 0.5"], got);
    }

    /// <summary>
    /// Subscribers are asked in the order they were added, and the pushed byte is 1 once any of
    /// them returns true.
    /// </summary>
    [Fact]
    public void GuiPointerWheelAsksSubscribersInOrderUntilOneHandlesIt()
    {
        Module.Start();
        var seen = new List<string>();
        WasmGUIEvents.PointerWheelChangedDelegate pass = (t, o, dx, dy, rx, ry, sx, sy, b, q) =>
        {
            seen.Add($"{t} {o} {dx} {dy} {rx} {ry} {sx} {sy} {b} {q}");
            return false;
        };
        // take handles only target 11, so the same export handles one target and ignores another.
        WasmGUIEvents.PointerWheelChangedDelegate take = (t, _, _, _, _, _, _, _, _, _) => t == 11;
        WasmGUIEvents.OnPointerWheelChanged += pass;
        WasmGUIEvents.OnPointerWheelChanged += take;
        try
        {
            // For target 11, pass returns false and take returns true, so 1 is pushed.
            var handled = Engine.CallExport("BELRAVEL_GUI_on_pointer_wheel_changed_export", 11L, 12L, 1f, 2f, 3f, 4f, 5f, 6f, 7, 8)!;
            // For target 99 both subscribers return false, so 0 is pushed.
            var ignored = Engine.CallExport("BELRAVEL_GUI_on_pointer_wheel_changed_export", 99L, 12L, 1f, 2f, 3f, 4f, 5f, 6f, 7, 8)!;
            Assert.Equal(new byte[] { 1, 0 }, handled.Pushed.Concat(ignored.Pushed));
            // The ten values arrive in push order: target, the second id, four pairs of floats,
            // then the two ints.
            Assert.Equal("11 12 1 2 3 4 5 6 7 8", seen[0]);
        }
        finally
        {
            WasmGUIEvents.OnPointerWheelChanged -= pass;
            WasmGUIEvents.OnPointerWheelChanged -= take;
        }
    }

    [Fact]
    public void FriendListResponseReachesTheFriendProviderAsASnapshot()
    {
        Module.Start();
        var friends = EngineServices.Get<IFriendProvider>();
        long? inFlight = null;
        // The handler plays the engine's friend query: it pops the request id and answers Accepted
        // while no query is in flight, otherwise Busy.
        Engine.Handlers["im_query_friend_list_Import"] = a =>
        {
            long id = a.Read<long>();
            a.Return((int)(inFlight is null ? FriendQuerySendResult.Accepted : FriendQuerySendResult.Busy));
            // ??= keeps the first id, so a second query before the response would be answered Busy
            // with the id left unchanged.
            inFlight ??= id;
        };
        (long Id, FriendListSnapshot List) got = default;
        Action<long, FriendListSnapshot> arrived = (id, list) => got = (id, list);
        friends.FriendListArrived += arrived;
        try
        {
            Assert.Equal(FriendQuerySendResult.Accepted, friends.QueryFriendList(42));
            // The response is sent under the id the import actually saw. The friend id "123"
            // arrives as a JSON string and becomes the long 123, and status 4 becomes InGame.
            Engine.CallExport("BELRAVEL_on_friend_list_response_export", inFlight!.Value, """{"friends":[{"id":"123","name":"Ann","status":4}]}""");
        }
        finally
        {
            friends.FriendListArrived -= arrived;
            Engine.Handlers.Remove("im_query_friend_list_Import");
        }
        // Assert.Single fails unless exactly one friend was parsed and returns that entry for the
        // checks below.
        var friend = Assert.Single(got.List.Friends);
        // got.Id is 42, the id QueryFriendList was called with, so the response reaches the
        // subscriber under the id of the original query.
        Assert.Equal((42L, 123L, "Ann", FriendOnlineStatus.InGame), (got.Id, friend.UserId, friend.Name, friend.OnlineStatus));
    }

    [Fact]
    public void PlatformChangedJsonReachesThePlatformProvider()
    {
        Module.Start();
        var platform = EngineServices.Get<IClientPlatformProvider>();
        string? got = null;
        Action<string> changed = json => got = json;
        platform.Changed += changed;
        try
        {
            // The JSON reaches Changed as the same text, not re-serialized, so a plain string
            // comparison is enough.
            Engine.CallExport("BELRAVEL_PLATFORM_changed_export", """{"online":true}""");
        }
        finally
        {
            platform.Changed -= changed;
        }
        Assert.Equal("""{"online":true}""", got);
    }
}
