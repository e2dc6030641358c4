/*
 * Receives host callbacks through the WasmExport-marked class and rebroadcasts them as static C#
 * events. Screen, orientation, key and mouse callbacks are passed straight to their events, while
 * the pointer-wheel and runtime MCP entry points ask subscribers whether they handled the input. A
 * runtime MCP request goes first to OnRuntimeMcpRequest subscribers in subscription order; if none
 * claims it, a built-in JSON handler answers it, supporting only runtime.call_tool with the
 * debug.ping tool while the editor_server_debug argument is present. Every MCP outcome, success or
 * error, is sent back through runtime_mcp_response under the host's request id.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using CodeGenerator;
using EngineCommon;
using HostInterfaceDefinition.Service;

namespace ClientCaller;

/// <summary>
/// wasm 通用事件的导出类型。
/// </summary>
[WasmExport(Prefix = "BELRAVEL")]
internal class WasmCommonEvents
{
    /// <summary>
    /// Set to true by ui_authoring_runtime_initialize; nothing in this class sets it back to false.
    /// </summary>
    public static bool IsUIAuthoringRuntime { get; private set; }

    public static event Action OnUIAuthoringRuntimeInitialize;
    
    public static void on_screen_resolution_changed(int width, int height)
    {
        OnScreenResolutionChanged?.Invoke(width, height);
    }

    public static void on_orientation_changed(int screenOrientation)
    {
        // The raw int is cast to the enum directly, so a value with no named member reaches
        // handlers unchanged.
        OnOrientationChanged?.Invoke((BELRAVELImportCommon.ScreenOrientation)screenOrientation);
    }

    public static void on_key_down(int key, int buttons, int qualifiers, bool repeat)
    {
        OnKeyDown?.Invoke(key, buttons, qualifiers, repeat);
    }

    public static void on_key_up(int key, int buttons, int qualifiers)
    {
        OnKeyUp?.Invoke(key, buttons, qualifiers);
    }

    public static void on_mouse_down(int button, int buttons, int qualifiers)
    {
        OnMouseDown?.Invoke(button, buttons, qualifiers);
    }

    public static void on_mouse_up(int button, int buttons, int qualifiers)
    {
        OnMouseUp?.Invoke(button, buttons, qualifiers);
    }

    public static void on_mouse_move(int button, int buttons, int qualifiers)
    {
        OnMouseMove?.Invoke(button, buttons, qualifiers);
    }

    public static void on_mouse_wheel(int wheel, int buttons, int qualifiers)
    {
        OnMouseWheel?.Invoke(wheel, buttons, qualifiers);
    }

    public static bool on_unhandled_pointer_wheel_changed(float deltaX, float deltaY, float screenX, float screenY, int buttons, int qualifiers)
    {
        // Any stops at the first handler that returns true, so later subscribers never see a
        // handled wheel event; with no subscribers the null result becomes false, meaning
        // unhandled.
        return OnUnhandledPointerWheelChanged?.GetInvocationList().Cast<OnUnhandledPointerWheelChangedDelegate>().Any(handler =>
        {
            try
            {
                return handler.Invoke(deltaX, deltaY, screenX, screenY, buttons, qualifiers);
            }
            catch (Exception error)
            {
                // A throwing handler is logged and counted as having handled the event, which also
                // stops the remaining handlers.
                ClientCaller.BELRAVELImportLog.log(BELRAVELImportLog.LogLevel.Error, $"on_unhandled_pointer_wheel_changed error: {error}");
                return true;
            }
        }) ?? false;
    }

    public static void runtime_mcp_request(long requestId, UTF8String requestJson)
    {
        // Each subscriber can claim the request by returning true; the first claim ends dispatch,
        // so the built-in handler only runs when every subscriber declines.
        if (OnRuntimeMcpRequest != null)
        {
            foreach (var handler in OnRuntimeMcpRequest.GetInvocationList().Cast<RuntimeMcpRequestDelegate>())
            {
                try
                {
                    if (handler.Invoke(requestId, requestJson))
                    {
                        return;
                    }
                }
                catch (Exception error)
                {
                    // The raw JSON has not been parsed here, so the error carries no JSON-RPC id;
                    // an exception stops dispatch instead of trying the next subscriber.
                    RespondRuntimeMcpError(requestId, null, "runtime_mcp_handler_exception", error.Message);
                    return;
                }
            }
        }

        HandleBuiltinRuntimeMcpRequest(requestId, requestJson);
    }
    
    public static void ui_authoring_runtime_initialize()
    {
        // The flag is set before the event fires so subscribers that read IsUIAuthoringRuntime
        // already see true.
        IsUIAuthoringRuntime = true;
        OnUIAuthoringRuntimeInitialize?.Invoke();
    }
    
    [WasmMethodIgnore]
    private static void HandleBuiltinRuntimeMcpRequest(long requestId, UTF8String requestJson)
    {
        JsonObject? request;
        try
        {
            // Valid JSON that is not an object, such as an array, yields null here, and the
            // request is then rejected below as method_not_found with method shown as <null>.
            request = JsonNode.Parse(requestJson.ToString()) as JsonObject;
        }
        catch (Exception error)
        {
            RespondRuntimeMcpError(requestId, null, "invalid_request_json", error.Message);
            return;
        }

        // The id is deep-cloned because a JsonNode can belong to only one parent, and it is later
        // added to the response object while still attached to the request; a JSON null id comes
        // back as null and is omitted from the reply.
        var responseId = request?["id"]?.DeepClone();
        var method = GetString(request?["method"]);
        if (method != "runtime.call_tool")
        {
            RespondRuntimeMcpError(requestId, responseId, "method_not_found", "Unsupported runtime MCP method: " + (method ?? "<null>"));
            return;
        }

        // Even a well-formed runtime.call_tool request is refused unless the process was started
        // with the editor_server_debug argument.
        if (!BELRAVELImportCommon.has_arg("editor_server_debug"))
        {
            RespondRuntimeMcpError(requestId, responseId, "runtime_mcp_disabled", "Runtime MCP is only available in editor debug mode.");
            return;
        }

        // A missing or non-object params yields a null tool name, reported as tool_not_found with
        // <null>.
        var toolName = GetString((request?["params"] as JsonObject)?["name"]);
        if (toolName == "debug.ping")
        {
            RespondRuntimeMcpSuccess(requestId, responseId, new JsonObject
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
            return;
        }

        RespondRuntimeMcpError(requestId, responseId, "tool_not_found", "Runtime tool not found: " + (toolName ?? "<null>"));
    }
    
    [WasmMethodIgnore]
    private static string? GetString(JsonNode? node)
    {
        // Returns null for anything that is not a JSON string, so "method": 5 is treated the same
        // as a missing method.
        return node is JsonValue value && value.TryGetValue<string>(out var result) ? result : null;
    }

    [WasmMethodIgnore]
    private static void RespondRuntimeMcpSuccess(long requestId, JsonNode? responseId, JsonNode result)
    {
        var response = new JsonObject
        {
            ["success"] = true,
            ["result"] = result,
        };
        // The id key is added only when the request supplied one, so replies to id-less requests
        // have no id field.
        if (responseId != null)
        {
            response["id"] = responseId;
        }
        BELRAVELImportCommon.runtime_mcp_response(requestId, response.ToJsonString());
    }

    [WasmMethodIgnore]
    private static void RespondRuntimeMcpError(long requestId, JsonNode? responseId, string errorCode, string message)
    {
        var response = new JsonObject
        {
            ["success"] = false,
            ["error_code"] = errorCode,
            ["message"] = message,
        };
        if (responseId != null)
        {
            response["id"] = responseId;
        }
        // The reply travels as serialized JSON text, paired with the host's numeric requestId,
        // which is separate from the JSON id.
        BELRAVELImportCommon.runtime_mcp_response(requestId, response.ToJsonString());
    }
    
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

    public delegate bool OnUnhandledPointerWheelChangedDelegate(float deltaX, float deltaY, float screenX, float screenY,
        int buttons, int qualifiers);
    /// <summary>
    /// Handlers return true to mark the wheel input as consumed, as used by
    /// on_unhandled_pointer_wheel_changed.
    /// </summary>
    public static event OnUnhandledPointerWheelChangedDelegate? OnUnhandledPointerWheelChanged;

    public delegate bool RuntimeMcpRequestDelegate(long requestId, UTF8String requestJson);
    /// <summary>
    /// Handlers return true to take ownership of a request; the handler is then responsible for
    /// sending its own response.
    /// </summary>
    public static event RuntimeMcpRequestDelegate? OnRuntimeMcpRequest;
}
