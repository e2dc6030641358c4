/*
 * Exposes the client platform import through IClientPlatformProvider, with one member per native
 * call. Members take one of three shapes: string getters call ToString on the import's result, int
 * commands return the import's status code unchanged, and string inputs are encoded to UTF-8 and
 * cast to UTF8String before the call. The class has no fields, and the Changed event keeps no
 * handler list of its own but routes add and remove to
 * ClientCaller.WasmClientPlatformEvents.Changed.
 */
using EngineCommon;
using EngineInterface.BaseInterface;
using System.Text;

namespace ClientInterfaceDefinition.Service;

internal sealed class ClientPlatformProvider : IClientPlatformProvider
{
    /// <summary>
    /// Every instance of this class routes to the same
    /// ClientCaller.WasmClientPlatformEvents.Changed, so a handler added through one instance can
    /// be removed through another.
    /// </summary>
    public event Action<string> Changed
    {
        add => ClientCaller.WasmClientPlatformEvents.Changed += value;
        remove => ClientCaller.WasmClientPlatformEvents.Changed -= value;
    }

    /// <summary>
    /// The getters return the import's reply converted with ToString; nothing is parsed or checked
    /// here.
    /// </summary>
    public string GetDisplays() => ClientCaller.BELRAVELImportClientPlatform.GetDisplays().ToString();
    public string GetWindow() => ClientCaller.BELRAVELImportClientPlatform.GetWindow().ToString();
    public string GetSurface() => ClientCaller.BELRAVELImportClientPlatform.GetSurface().ToString();
    /// <summary>
    /// The display argument is passed unchanged, with no range check in this class.
    /// </summary>
    public string GetDisplayDpi(int display) => ClientCaller.BELRAVELImportClientPlatform.GetDisplayDpi(display).ToString();
    public string GetAndroidScreenMetrics() => ClientCaller.BELRAVELImportClientPlatform.GetAndroidScreenMetrics().ToString();
    public string GetIOSScreenMetrics() => ClientCaller.BELRAVELImportClientPlatform.GetIOSScreenMetrics().ToString();
    /// <summary>
    /// The integer arguments and the int result pass through unchanged; mode, operation and similar
    /// codes have meaning only to the import.
    /// </summary>
    public int SetWindowMode(int width, int height, int mode, int display, int refreshRate) => ClientCaller.BELRAVELImportClientPlatform.SetWindowMode(width, height, mode, display, refreshRate);
    public int ControlWindow(int operation, int x, int y) => ClientCaller.BELRAVELImportClientPlatform.ControlWindow(operation, x, y);
    public int SetSurfaceSize(int width, int height) => ClientCaller.BELRAVELImportClientPlatform.SetSurfaceSize(width, height);
    public int RestoreSurface() => ClientCaller.BELRAVELImportClientPlatform.RestoreSurface();
    public int RequestOrientation(int orientation) => ClientCaller.BELRAVELImportClientPlatform.RequestOrientation(orientation);
    public int SetAllowedOrientations(int directions) => ClientCaller.BELRAVELImportClientPlatform.SetAllowedOrientations(directions);
    public int SetHomeIndicator(int behavior) => ClientCaller.BELRAVELImportClientPlatform.SetHomeIndicator(behavior);
    public string GetFrameTiming() => ClientCaller.BELRAVELImportClientPlatform.GetFrameTiming().ToString();
    /// <summary>
    /// The setting code and the double value are both forwarded unchanged.
    /// </summary>
    public int SetFrameTiming(int setting, double value) => ClientCaller.BELRAVELImportClientPlatform.SetFrameTiming(setting, value);
    public string GetDevice() => ClientCaller.BELRAVELImportClientPlatform.GetDevice().ToString();
    public string GetDiagnostics() => ClientCaller.BELRAVELImportClientPlatform.GetDiagnostics().ToString();
    /// <summary>
    /// name is UTF-8 encoded before the call; a null name throws from Encoding.UTF8.GetBytes.
    /// </summary>
    public int DiagnosticCommand(int operation, string name) => ClientCaller.BELRAVELImportClientPlatform.DiagnosticCommand(operation, (UTF8String)Encoding.UTF8.GetBytes(name));
    /// <summary>
    /// raw and the algorithm code are forwarded as-is, and the checksum comes back as a string.
    /// </summary>
    public string GetFileChecksum(string path, int algorithm, bool raw) => ClientCaller.BELRAVELImportClientPlatform.GetFileChecksum((UTF8String)Encoding.UTF8.GetBytes(path), algorithm, raw).ToString();
    public string GetResourceChecksum(string path, int algorithm) => ClientCaller.BELRAVELImportClientPlatform.GetResourceChecksum((UTF8String)Encoding.UTF8.GetBytes(path), algorithm).ToString();
    /// <summary>
    /// StartScan, PollScan and CancelScan each make a single import call, and this class keeps no
    /// scan state between them.
    /// </summary>
    public int StartScan() => ClientCaller.BELRAVELImportClientPlatform.StartScan();
    public string PollScan() => ClientCaller.BELRAVELImportClientPlatform.PollScan().ToString();
    public int CancelScan() => ClientCaller.BELRAVELImportClientPlatform.CancelScan();
    public int RequestExit(bool embeddedSdk) => ClientCaller.BELRAVELImportClientPlatform.RequestExit(embeddedSdk);
    public int CreateProjectShortcut() => ClientCaller.BELRAVELImportClientPlatform.CreateProjectShortcut();
    public int ReloadFontMap() => ClientCaller.BELRAVELImportClientPlatform.ReloadFontMap();
    /// <summary>
    /// Both name and fieldsJson are UTF-8 encoded; the JSON text is neither parsed nor validated
    /// here.
    /// </summary>
    public int SendTelemetry(string name, string fieldsJson, bool error) => ClientCaller.BELRAVELImportClientPlatform.SendTelemetry((UTF8String)Encoding.UTF8.GetBytes(name), (UTF8String)Encoding.UTF8.GetBytes(fieldsJson), error);
    public int RecordStage(string key, string name, int operation) => ClientCaller.BELRAVELImportClientPlatform.RecordStage((UTF8String)Encoding.UTF8.GetBytes(key), (UTF8String)Encoding.UTF8.GetBytes(name), operation);
    /// <summary>
    /// The thresholds are unsigned, so a negative value cannot reach the import.
    /// </summary>
    public int SetLagThresholds(uint ping, uint largePing) => ClientCaller.BELRAVELImportClientPlatform.SetLagThresholds(ping, largePing);
    public string GetGamepads() => ClientCaller.BELRAVELImportClientPlatform.GetGamepads().ToString();
    public void SetEventsEnabled(bool enabled) => ClientCaller.BELRAVELImportClientPlatform.SetEventsEnabled(enabled);
    /// <summary>
    /// key and valueJson are UTF-8 encoded, and scope and mode go through as plain ints;
    /// ClientSettingsProvider, by contrast, reduces scope to a device flag.
    /// </summary>
    public int SetOption(string key, string valueJson, int scope, int mode) => ClientCaller.BELRAVELImportClientPlatform.SetOption((UTF8String)Encoding.UTF8.GetBytes(key), (UTF8String)Encoding.UTF8.GetBytes(valueJson), scope, mode);
    public string GetOption(string key, int scope) => ClientCaller.BELRAVELImportClientPlatform.GetOption((UTF8String)Encoding.UTF8.GetBytes(key), scope).ToString();
    /// <summary>
    /// text is UTF-8 encoded and correction is passed as an int; the generated code comes back as a
    /// string.
    /// </summary>
    public string GenerateQrCode(string text, int correction) => ClientCaller.BELRAVELImportClientPlatform.GenerateQrCode((UTF8String)Encoding.UTF8.GetBytes(text), correction).ToString();
    public string GetDependencies() => ClientCaller.BELRAVELImportClientPlatform.GetDependencies().ToString();
}
