/*
 * Exposes platform environment data from the native client: URL opening, clipboard, language
 * settings, network, power, battery and diagnostics. Strings go out as UTF-8 bytes, and raw native
 * values are normalized here. Culture names switch between underscore and hyphen separators,
 * out-of-range percentages become null, and unknown enum codes fall back to the enum default.
 */
using System.Globalization;
using System.Text;
using EngineInterface.BaseInterface;
using EngineInterface.BaseType;

namespace ClientInterfaceDefinition.Service;

internal sealed class ClientEnvironmentProvider : IClientEnvironmentProvider
{
    public bool TryOpenUrl(Uri url)
    {
        return ClientCaller.BELRAVELImportCommon.open_url(Encoding.UTF8.GetBytes(url.OriginalString));
    }

    public void SetClipboardText(string text)
    {
        ClientCaller.BELRAVELImportCommon.copy_to_clipboard(Encoding.UTF8.GetBytes(text));
    }

    public string GetClipboardText()
    {
        return ClientCaller.BELRAVELImportCommon.get_clipboard().ToString();
    }

    public CultureInfo GetDefaultCulture()
    {
        return ToCultureInfo(ClientCaller.BELRAVELImportCommon.get_default_language().ToString());
    }

    public CultureInfo GetSystemCulture()
    {
        return ToCultureInfo(ClientCaller.BELRAVELImportCommon.get_system_language().ToString());
    }

    public CultureInfo GetLocalizationCulture()
    {
        return ToCultureInfo(ClientCaller.BELRAVELImportCommon.get_localization_language().ToString());
    }

    public void SetLocalizationCulture(CultureInfo culture)
    {
        ClientCaller.BELRAVELImportCommon.set_localization_language(Encoding.UTF8.GetBytes(ToNativeCultureName(culture.Name)));
    }

    public ClientNetworkInfo GetNetworkInfo()
    {
        return new ClientNetworkInfo(ClientCaller.BELRAVELImportCommon.is_wifi());
    }

    public ClientPowerInfo GetPowerInfo()
    {
        // A time-to-full of 0 or less becomes null rather than a zero TimeSpan.
        var (percent, timeToFull, state) = ClientCaller.BELRAVELImportCommon.get_power_info();
        return new ClientPowerInfo(
            NormalizePercent(percent),
            timeToFull > 0 ? TimeSpan.FromSeconds(timeToFull) : null,
            ToEnum<ClientPowerState>(state));
    }

    public ClientBatteryInfo GetBatteryInfo()
    {
        var (percent, secondsRemaining, chargingCurrent, chargingVoltage, status, health)
            = ClientCaller.BELRAVELImportCommon.get_battery_info();
        return new ClientBatteryInfo(
            NormalizePercent(percent),
            secondsRemaining,
            chargingCurrent,
            chargingVoltage,
            ToEnum<ClientBatteryStatus>(status),
            ToEnum<ClientBatteryHealth>(health));
    }

    public ClientDiagnosticsSnapshot GetDiagnostics()
    {
        var (
            navigatorMemory, jsHeapUsed, jsHeapTotal, heap32, webGlContextLost, webGlTextures, webGlBuffers
        ) = ClientCaller.BELRAVELImportCommon.get_client_diagnostics();
        return new ClientDiagnosticsSnapshot(
            navigatorMemory,
            jsHeapUsed,
            jsHeapTotal,
            heap32,
            webGlContextLost,
            webGlTextures,
            webGlBuffers);
    }

    private static int? NormalizePercent(int value)
    {
        // Values outside 0-100 mean there is no reading. For example, -1 gives null, while 0 and
        // 100 pass through unchanged.
        return value < 0 || value > 100 ? null : value;
    }

    private static string ToNativeCultureName(string value)
    {
        // .NET culture names use hyphens while native code uses underscores, so "en-US" is sent as
        // "en_US". ToCultureInfo does the reverse.
        return value.Replace('-', '_');
    }

    private static CultureInfo ToCultureInfo(string value)
    {
        // Empty, whitespace or unrecognized names fall back to the invariant culture instead of
        // throwing.
        if (string.IsNullOrWhiteSpace(value))
            return CultureInfo.InvariantCulture;

        try
        {
            return CultureInfo.GetCultureInfo(value.Replace('_', '-'));
        }
        catch (CultureNotFoundException)
        {
            return CultureInfo.InvariantCulture;
        }
    }

    private static TEnum ToEnum<TEnum>(int value)
        where TEnum : struct, Enum
    {
        // An integer with no matching member, such as 99, maps to default(TEnum), which is the
        // zero value.
        return Enum.IsDefined(typeof(TEnum), value) ? (TEnum)(object)value : default;
    }
}
