/*
 * Client host services: URL opening, clipboard text, default, system and localization cultures,
 * network, power, battery and diagnostics snapshots, and a log upload request keyed by project id.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using EngineInterface.BaseType;

namespace EngineInterface.BaseInterface
{
    public interface IClientEnvironmentProvider
    {
        /// <summary>
        /// EditorBrowsable(Never) hides TryOpenUrl from IDE completion lists, but it stays
        /// callable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        bool TryOpenUrl(Uri url);
        void SetClipboardText(string text);
        string GetClipboardText();
        CultureInfo GetDefaultCulture();
        CultureInfo GetSystemCulture();
        CultureInfo GetLocalizationCulture();
        void SetLocalizationCulture(CultureInfo culture);
        ClientNetworkInfo GetNetworkInfo();
        ClientPowerInfo GetPowerInfo();
        ClientBatteryInfo GetBatteryInfo();
        ClientDiagnosticsSnapshot GetDiagnostics();
        bool RequestClientLogUpload(string projectId);
    }
}
