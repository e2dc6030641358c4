/*
 * Declares a contract for reading and changing client platform state: displays, window, surface,
 * orientation, frame timing, device diagnostics, checksums, scans, telemetry, options and
 * gamepads. Queries return strings, and commands return int values. A Changed event carries a
 * string to its subscribers.
 */
using System;

namespace EngineInterface.BaseInterface;

public interface IClientPlatformProvider
{
    event Action<string> Changed;
    string GetDisplays();
    string GetWindow();
    string GetSurface();
    string GetDisplayDpi(int display);
    string GetAndroidScreenMetrics();
    string GetIOSScreenMetrics();
    int SetWindowMode(int width, int height, int mode, int display, int refreshRate);
    int ControlWindow(int operation, int x, int y);
    int SetSurfaceSize(int width, int height);
    int RestoreSurface();
    int RequestOrientation(int orientation);
    int SetAllowedOrientations(int directions);
    int SetHomeIndicator(int behavior);
    string GetFrameTiming();
    /// <summary>
    /// This setter takes its value as a double, while the other setters take only int arguments.
    /// </summary>
    int SetFrameTiming(int setting, double value);
    string GetDevice();
    string GetDiagnostics();
    int DiagnosticCommand(int operation, string name);
    /// <summary>
    /// Takes a raw flag that GetResourceChecksum does not.
    /// </summary>
    string GetFileChecksum(string path, int algorithm, bool raw);
    string GetResourceChecksum(string path, int algorithm);
    int StartScan();
    string PollScan();
    int CancelScan();
    int RequestExit(bool embeddedSdk);
    int CreateProjectShortcut();
    int ReloadFontMap();
    int SendTelemetry(string name, string fieldsJson, bool error);
    int RecordStage(string key, string name, int operation);
    /// <summary>
    /// Both thresholds are uint, so callers cannot pass negative values.
    /// </summary>
    int SetLagThresholds(uint ping, uint largePing);
    string GetGamepads();
    void SetEventsEnabled(bool enabled);
    int SetOption(string key, string valueJson, int scope, int mode);
    string GetOption(string key, int scope);
    string GenerateQrCode(string text, int correction);
    string GetDependencies();
}
