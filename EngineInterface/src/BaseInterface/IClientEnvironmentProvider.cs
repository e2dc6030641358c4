/*
 * Contract for host environment services: clipboard access, culture selection, network, power and
 * battery state, diagnostics and log upload.
 */
using EngineInterface.BaseType;
using System.Globalization;

namespace EngineInterface.BaseInterface
{
    public interface IClientEnvironmentProvider
    {
        /// <summary>
        /// EditorBrowsable(Never) hides TryOpenUrl from editor completion lists, but it stays
        /// callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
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
