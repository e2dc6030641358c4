/*
 * Each method passes its call straight to the static BELRAVELImportClientPlatform caller and
 * changes only the types at that boundary. String arguments are encoded to UTF-8 bytes and cast to
 * UTF8String, and the string-returning methods call ToString on the caller's result. Int, uint,
 * double and bool values pass through unchanged in both directions. The Changed event keeps no
 * subscriber list of its own. It attaches handlers to the static WasmClientPlatformEvents.Changed,
 * so all instances share one set of subscribers.
 */
using System.Text;
using ClientCaller;
using EngineCommon;
using EngineInterface.BaseInterface;

namespace ClientInterfaceDefinition.Service;

/// <summary>
/// Generic bridge client for the engine's Client.Platform module. Forwards every method
/// to the generated native caller (ClientCaller.BELRAVELImportClientPlatform).
/// </summary>
internal sealed class ClientPlatformProvider : IClientPlatformProvider
{
    /// <summary>
    /// Because the backing event is static, a handler stays subscribed after this provider is
    /// dropped until it is removed with the same delegate.
    /// </summary>
    public event Action<string>? Changed
    {
        add => WasmClientPlatformEvents.Changed += value;
        remove => WasmClientPlatformEvents.Changed -= value;
    }

    public string GetDisplays() =>
        BELRAVELImportClientPlatform.GetDisplays().ToString();

    public string GetWindow() =>
        BELRAVELImportClientPlatform.GetWindow().ToString();

    public string GetSurface() =>
        BELRAVELImportClientPlatform.GetSurface().ToString();

    /// <summary>
    /// The display index is forwarded without a range check, so invalid values are handled only on
    /// the native side of the call.
    /// </summary>
    public string GetDisplayDpi(int display) =>
        BELRAVELImportClientPlatform.GetDisplayDpi(display).ToString();

    public string GetAndroidScreenMetrics() =>
        BELRAVELImportClientPlatform.GetAndroidScreenMetrics().ToString();

    public string GetIOSScreenMetrics() =>
        BELRAVELImportClientPlatform.GetIOSScreenMetrics().ToString();

    /// <summary>
    /// The int result is returned as the caller gives it, and this layer gives it no meaning as
    /// success or failure.
    /// </summary>
    public int SetWindowMode(int width, int height, int mode, int display, int refreshRate) =>
        BELRAVELImportClientPlatform.SetWindowMode(width, height, mode, display, refreshRate);

    public int ControlWindow(int operation, int x, int y) =>
        BELRAVELImportClientPlatform.ControlWindow(operation, x, y);

    public int SetSurfaceSize(int width, int height) =>
        BELRAVELImportClientPlatform.SetSurfaceSize(width, height);

    public int RestoreSurface() =>
        BELRAVELImportClientPlatform.RestoreSurface();

    public int RequestOrientation(int orientation) =>
        BELRAVELImportClientPlatform.RequestOrientation(orientation);

    public int SetAllowedOrientations(int directions) =>
        BELRAVELImportClientPlatform.SetAllowedOrientations(directions);

    public int SetHomeIndicator(int behavior) =>
        BELRAVELImportClientPlatform.SetHomeIndicator(behavior);

    public string GetFrameTiming() =>
        BELRAVELImportClientPlatform.GetFrameTiming().ToString();

    public int SetFrameTiming(int setting, double value) =>
        BELRAVELImportClientPlatform.SetFrameTiming(setting, value);

    public string GetDevice() =>
        BELRAVELImportClientPlatform.GetDevice().ToString();

    public string GetDiagnostics() =>
        BELRAVELImportClientPlatform.GetDiagnostics().ToString();

    /// <summary>
    /// Encoding.UTF8.GetBytes throws ArgumentNullException for a null name, so a null string never
    /// reaches the native call. Non-ASCII text grows, so "é" becomes the two bytes C3 A9.
    /// </summary>
    public int DiagnosticCommand(int operation, string name) =>
        BELRAVELImportClientPlatform.DiagnosticCommand(operation, (UTF8String)Encoding.UTF8.GetBytes(name));

    /// <summary>
    /// The raw flag and algorithm number are forwarded as given, and only the path is re-encoded.
    /// </summary>
    public string GetFileChecksum(string path, int algorithm, bool raw) =>
        BELRAVELImportClientPlatform.GetFileChecksum((UTF8String)Encoding.UTF8.GetBytes(path), algorithm, raw).ToString();

    public string GetResourceChecksum(string path, int algorithm) =>
        BELRAVELImportClientPlatform.GetResourceChecksum((UTF8String)Encoding.UTF8.GetBytes(path), algorithm).ToString();

    /// <summary>
    /// The scan methods do not track or enforce any order of starting, polling and cancelling.
    /// </summary>
    public int StartScan() =>
        BELRAVELImportClientPlatform.StartScan();

    public string PollScan() =>
        BELRAVELImportClientPlatform.PollScan().ToString();

    public int CancelScan() =>
        BELRAVELImportClientPlatform.CancelScan();

    public int RequestExit(bool embeddedSdk) =>
        BELRAVELImportClientPlatform.RequestExit(embeddedSdk);

    public int CreateProjectShortcut() =>
        BELRAVELImportClientPlatform.CreateProjectShortcut();

    public int ReloadFontMap() =>
        BELRAVELImportClientPlatform.ReloadFontMap();

    /// <summary>
    /// fieldsJson is encoded byte for byte without being parsed, so malformed JSON is not caught
    /// here.
    /// </summary>
    public int SendTelemetry(string name, string fieldsJson, bool error) =>
        BELRAVELImportClientPlatform.SendTelemetry((UTF8String)Encoding.UTF8.GetBytes(name), (UTF8String)Encoding.UTF8.GetBytes(fieldsJson), error);

    public int RecordStage(string key, string name, int operation) =>
        BELRAVELImportClientPlatform.RecordStage((UTF8String)Encoding.UTF8.GetBytes(key), (UTF8String)Encoding.UTF8.GetBytes(name), operation);

    public int SetLagThresholds(uint ping, uint largePing) =>
        BELRAVELImportClientPlatform.SetLagThresholds(ping, largePing);

    public string GetGamepads() =>
        BELRAVELImportClientPlatform.GetGamepads().ToString();

    /// <summary>
    /// This is the only forwarding method with no result, so the caller gets no status for it.
    /// </summary>
    public void SetEventsEnabled(bool enabled) =>
        BELRAVELImportClientPlatform.SetEventsEnabled(enabled);

    /// <summary>
    /// As with telemetry, valueJson is encoded without validation; scope and mode are passed on as
    /// plain ints.
    /// </summary>
    public int SetOption(string key, string valueJson, int scope, int mode) =>
        BELRAVELImportClientPlatform.SetOption((UTF8String)Encoding.UTF8.GetBytes(key), (UTF8String)Encoding.UTF8.GetBytes(valueJson), scope, mode);

    public string GetOption(string key, int scope) =>
        BELRAVELImportClientPlatform.GetOption((UTF8String)Encoding.UTF8.GetBytes(key), scope).ToString();

    public string GenerateQrCode(string text, int correction) =>
        BELRAVELImportClientPlatform.GenerateQrCode((UTF8String)Encoding.UTF8.GetBytes(text), correction).ToString();

    public string GetDependencies() =>
        BELRAVELImportClientPlatform.GetDependencies().ToString();
}
