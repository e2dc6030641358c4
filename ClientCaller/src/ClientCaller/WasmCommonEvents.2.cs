#pragma warning disable CA1707
#pragma warning disable 419

using System.Text.Json;
using System.Text.Json.Nodes;
using CodeGenerator;
using EngineCommon;

namespace ClientCaller;

[WasmExport(Prefix = "BELRAVEL")]
internal class WasmCommonEvents
{
    public delegate bool RuntimeMcpRequestDelegate(long requestId, UTF8String requestJson);

    public static bool IsUIAuthoringRuntime { get; private set; } = false;

    public delegate void OnScreenResolutionChangedDelegate(int width, int height);
    public static event OnScreenResolutionChangedDelegate? OnScreenResolutionChanged;

    public delegate void OnOrientationChangedDelegate(BELRAVELImportCommon.ScreenOrientation orientation);
    public static event OnOrientationChangedDelegate? OnOrientationChanged;

    public delegate void OnKeyDownDelegate(int key, int buttons, int qualifiers, bool repeat);
    public static event OnKeyDownDelegate? OnKeyDown;

    public delegate void OnKeyUpDelegate(int key, int buttons, int qualifiers);
    public static event OnKeyUpDelegate? OnKeyUp;

    public delegate void OnMouseDownUpMoveDelegate(int button, int buttons, int qualifiers);
    public static event OnMouseDownUpMoveDelegate? OnMouseDown;
    public static event OnMouseDownUpMoveDelegate? OnMouseUp;
    public static event OnMouseDownUpMoveDelegate? OnMouseMove;

    public delegate void OnMouseWheelDelegate(int wheel, int buttons, int qualifiers);
    public static event OnMouseWheelDelegate? OnMouseWheel;

    /// <summary>
    /// Called when UIAuthoringRuntime is being initialized
    /// </summary>
    public static event Action? OnUIAuthoringRuntimeInitialize;

    /// <summary>
    /// Screen resolution changed callback
    /// </summary>
    /// <param name="width">The width of the screen resolution</param>
    /// <param name="height">The height of the screen resolution</param>
    public static void on_screen_resolution_changed(int width, int height)
    {
        OnScreenResolutionChanged?.Invoke(width, height);
    }

    /// <summary>
    /// Screen orientation changed callback
    /// </summary>
    /// <param name="screenOrientation">The orientation of the screen
    /// 0 for Landscape, 1 for Portrait
    /// </param>
    public static void on_orientation_changed(int screenOrientation)
    {
        // The int is cast without a range check, so a value outside the enum reaches subscribers
        // unchanged.
        OnOrientationChanged?.Invoke((BELRAVELImportCommon.ScreenOrientation)screenOrientation);
    }

    /// <summary>
    /// Key down callback
    /// </summary>
    /// <param name="key">The key that was pressed</param>
    /// <param name="buttons">Which mouse buttons are being pressed</param>
    /// <param name="qualifiers">Which qualifier keys are being pressed</param>
    /// <param name="repeat">Whether this is a repeated press</param>
    public static void on_key_down(int key, int buttons, int qualifiers, bool repeat)
    {
        OnKeyDown?.Invoke(key, buttons, qualifiers, repeat);
    }

    /// <summary>
    /// Key up callback
    /// </summary>
    /// <param name="key">The key that was released</param>
    /// <param name="buttons">Which mouse buttons are being pressed</param>
    /// <param name="qualifiers">Which qualifier keys are being pressed</param>
    public static void on_key_up(int key, int buttons, int qualifiers)
    {
        OnKeyUp?.Invoke(key, buttons, qualifiers);
    }

    /// <summary>
    /// Mouse button down callback
    /// </summary>
    /// <param name="button">The mouse button that was pressed
    /// 1 - Left
    /// 2 - Right
    /// 4 - Middle
    /// </param>
    /// <param name="buttons">Which mouse buttons are being pressed
    /// 1 - Left
    /// 2 - Right
    /// 4 - Middle
    /// </param>
    /// <param name="qualifiers">Which qualifier keys are being pressed
    /// 1 - Shift
    /// 2 - Ctrl
    /// 4 - Alt
    /// 8 - Meta
    /// </param>
    public static void on_mouse_down(int button, int buttons, int qualifiers)
    {
        OnMouseDown?.Invoke(button, buttons, qualifiers);
    }

    /// <summary>
    /// Mouse button up callback
    /// </summary>
    /// <param name="button">The mouse button that was released
    /// 1 - Left
    /// 2 - Right
    /// 4 - Middle
    /// </param>
    /// <param name="buttons">Which mouse buttons are being pressed
    /// 1 - Left
    /// 2 - Right
    /// 4 - Middle
    /// </param>
    /// <param name="qualifiers">Which qualifier keys are being pressed
    /// 1 - Shift
    /// 2 - Ctrl
    /// 4 - Alt
    /// 8 - Meta
    /// </param>
    public static void on_mouse_up(int button, int buttons, int qualifiers)
    {
        OnMouseUp?.Invoke(button, buttons, qualifiers);
    }

    /// <summary>
    /// Mouse move callback
    /// </summary>
    /// <param name="button">The mouse button that was moved
    /// 1 - Left
    /// 2 - Right
    /// 4 - Middle
    /// </param>
    /// <param name="buttons">Which mouse buttons are being pressed
    /// 1 - Left
    /// 2 - Right
    /// 4 - Middle
    /// </param>
    /// <param name="qualifiers">Which qualifier keys are being pressed
    /// 1 - Shift
    /// 2 - Ctrl
    /// 4 - Alt
    /// 8 - Meta
    /// </param>
    public static void on_mouse_move(int button, int buttons, int qualifiers)
    {
        OnMouseMove?.Invoke(button, buttons, qualifiers);
    }

    /// <summary>
    /// Mouse wheel callback
    /// </summary>
    /// <param name="wheel">The number of wheel steps</param>
    /// <param name="buttons">Which mouse buttons are being pressed
    ///   * 1 - Left
    ///   * 2 - Right
    ///   * 4 - Middle
    /// </param>
    /// <param name="qualifiers">Which qualifier keys are being pressed
    /// 1 - Shift
    /// 2 - Ctrl
    /// 4 - Alt
    /// 8 - Meta
    /// </param>
    public static void on_mouse_wheel(int wheel, int buttons, int qualifiers)
    {
        OnMouseWheel?.Invoke(wheel, buttons, qualifiers);
    }

    public static event RuntimeMcpRequestDelegate? OnRuntimeMcpRequest;

    public static void runtime_mcp_request(long requestId, UTF8String requestJson)
    {
        if (OnRuntimeMcpRequest is not null)
        {
            // Handlers are called one at a time in subscription order, so the first one to return
            // true stops the chain and later handlers never see the request.
            foreach (var handler in OnRuntimeMcpRequest.GetInvocationList().Cast<RuntimeMcpRequestDelegate>())
            {
                bool handled;

                try
                {
                    handled = handler(requestId, requestJson);
                }
                catch (Exception exception)
                {
                    // A throwing handler ends dispatch at once: neither later handlers nor the
                    // built-in fallback run, and the reply carries no id because the request JSON
                    // has not been parsed here.
                    RespondRuntimeMcpError(requestId, responseId: null!, "runtime_mcp_handler_exception", exception.Message);
                    return;
                }

                if (handled)
                    return;
            }
        }

        // Reached when there are no subscribers or every handler returned false, so each request
        // gets exactly one response either way.
        HandleBuiltinRuntimeMcpRequest(requestId, requestJson);
    }

    public static void ui_authoring_runtime_initialize()
    {
        // The flag is set before subscribers run, so handlers can already read
        // IsUIAuthoringRuntime as true; it is never reset to false.
        IsUIAuthoringRuntime = true;
        OnUIAuthoringRuntimeInitialize?.Invoke();
    }

    [WasmMethodIgnore]
    private static void HandleBuiltinRuntimeMcpRequest(long requestId, UTF8String requestJson)
    {
        JsonObject? request;

        try
        {
            // Valid JSON that is not an object, such as an array or a number, leaves request null
            // instead of throwing, and then falls through to method_not_found with a null method.
            request = JsonNode.Parse(requestJson.ToString()) as JsonObject;
        }
        catch (Exception exception)
        {
            RespondRuntimeMcpError(requestId, null!, "invalid_request_json", exception.Message);
            return;
        }

        // The id is cloned because a JsonNode can belong to only one parent, and it is about to be
        // attached to the response object.
        var responseId = request?["id"]?.DeepClone();
        var method = GetString(request?["method"]);

        if (method != "runtime.call_tool")
        {
            RespondRuntimeMcpError(requestId, responseId!, "method_not_found", $"Unsupported runtime MCP method: {method ?? "<null>"}");
            return;
        }

        // The mode check comes after the method check, so an unsupported method reports
        // method_not_found even when debug mode is off.
        if (!BELRAVELImportCommon.has_arg("editor_server_debug"))
        {
            RespondRuntimeMcpError(requestId, responseId!, "runtime_mcp_disabled", "Runtime MCP is only available in editor debug mode.");
            return;
        }

        var toolName = GetString((request?["params"] as JsonObject)?["name"]);

        switch (toolName)
        {
            case "debug.ping":
                // Only debug.ping is answered here; every other tool name, including a missing
                // one, gets tool_not_found.
                RespondRuntimeMcpSuccess(requestId, responseId!, new JsonObject
                {
                    ["tool"] = "debug.ping",
                    ["runtime"] = "client",
                    ["source"] = "interface_definition_fallback",
                    ["debug_test_mode"] = BELRAVELImportCommon.has_arg("editor_server_debug"),
                    ["editor_server_debug"] = BELRAVELImportCommon.has_arg("editor_server_debug"),
                    ["client_only"] = BELRAVELImportCommon.has_arg("client_only"),
                    ["debug"] = BELRAVELImportCommon.has_arg("debug"),
                    ["game"] = BELRAVELImportCommon.get_argv("game").ToString(),
                    ["map_path"] = BELRAVELImportCommon.get_argv("map_path").ToString(),
                    ["platform"] = BELRAVELImportCommon.get_platform().ToString(),
                });
                break;

            default:
                RespondRuntimeMcpError(requestId, responseId!, "tool_not_found", $"Runtime tool not found: {toolName ?? "<null>"}");
                break;
        }
    }

    /// <summary>
    /// Returns null for missing nodes, objects, arrays and non-string values such as numbers, so
    /// callers treat all of these as an absent string.
    /// </summary>
    [WasmMethodIgnore]
    private static string? GetString(JsonNode? value)
        => value is JsonValue jsonValue && jsonValue.TryGetValue<string>(out var text) ? text : null;

    [WasmMethodIgnore]
    private static void RespondRuntimeMcpSuccess(long requestId, JsonNode responseId, JsonNode result)
    {
        var response = new JsonObject
        {
            ["success"] = true,
            ["result"] = result,
        };

        // The id is left out when the request had none or could not be parsed, and the caller must
        // match replies by requestId instead.
        if (responseId != null)
            response["id"] = responseId;

        BELRAVELImportCommon.runtime_mcp_response(requestId, response.ToJsonString());
    }

    [WasmMethodIgnore]
    private static void RespondRuntimeMcpError(long requestId, JsonNode responseId, string errorCode, string message)
    {
        var response = new JsonObject
        {
            ["success"] = false,
            ["error_code"] = errorCode,
            ["message"] = message,
        };

        if (responseId != null)
            response["id"] = responseId;

        BELRAVELImportCommon.runtime_mcp_response(requestId, response.ToJsonString());
    }
}
