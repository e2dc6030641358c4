/*
 * Contract for low-level platform control: display and window queries, window and surface sizing,
 * orientation, frame timing, device diagnostics, file checksums, scanning, exit, telemetry,
 * gamepads, options and QR generation. Queries mostly return strings and commands mostly return
 * int codes, so their formats come from the implementation. Changed raises a string payload when
 * the platform reports a change. The same file also declares the battery and power enums in the
 * BaseType namespace.
 */
namespace EngineInterface.BaseInterface
{
    public interface IClientPlatformProvider
    {
        event Action<string> Changed;

        string GetDisplays();
        string GetWindow();
        string GetSurface();
        string GetDisplayDpi(int display);
        string GetAndroidScreenMetrics();
        string GetIOSScreenMetrics();

        /// <summary>
        /// Window, orientation and surface commands take plain integer codes rather than enums, so
        /// callers and the implementation must agree on the numeric meanings.
        /// </summary>
        int SetWindowMode(int width, int height, int mode, int display, int refreshRate);
        int ControlWindow(int operation, int x, int y);
        int SetSurfaceSize(int width, int height);
        int RestoreSurface();

        int RequestOrientation(int orientation);
        int SetAllowedOrientations(int directions);
        int SetHomeIndicator(int behavior);

        string GetFrameTiming();
        int SetFrameTiming(int setting, double value);

        string GetDevice();
        string GetDiagnostics();
        int DiagnosticCommand(int operation, string name);

        string GetFileChecksum(string path, int algorithm, bool raw);
        string GetResourceChecksum(string path, int algorithm);

        /// <summary>
        /// Scanning is split across three calls, with results read back as a string through
        /// PollScan instead of through an event.
        /// </summary>
        int StartScan();
        string PollScan();
        int CancelScan();

        int RequestExit(bool embeddedSdk);
        int CreateProjectShortcut();
        int ReloadFontMap();

        int SendTelemetry(string name, string fieldsJson, bool error);
        int RecordStage(string key, string name, int operation);
        int SetLagThresholds(uint ping, uint largePing);

        string GetGamepads();
        void SetEventsEnabled(bool enabled);

        /// <summary>
        /// Options are stored as JSON text per key and integer scope; GetOption reads them back as
        /// a string.
        /// </summary>
        int SetOption(string key, string valueJson, int scope, int mode);
        string GetOption(string key, int scope);

        string GenerateQrCode(string text, int correction);
        string GetDependencies();
    }
}

namespace EngineInterface.BaseType
{
    /// <summary>
    /// Unknown is listed first in each of these three enums, so it is value zero and the default.
    /// </summary>
    public enum ClientBatteryHealth
    {
        Unknown,
        Good,
        Dead,
        OverVoltage,
        Overheat
    }
    public enum ClientBatteryStatus
    {
        Unknown,
        Charging,
        Discharging,
        NotCharging,
        Full
    }
    public enum ClientPowerState
    {
        Unknown,
        OnBattery,
        NoBattery,
        Charging,
        Charged
    }
}
