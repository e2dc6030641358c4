/*
 * Implements the client environment provider by forwarding each request to native functions in
 * ClientCaller.BELRAVELImportCommon. Outgoing strings are encoded as UTF-8, and native results are
 * turned into .NET types. Culture names use underscores on the native side and hyphens in .NET, so
 * ToNativeCultureName and ToCultureInfo convert between the two forms. Numeric device readings
 * pass through NormalizePercent and ToEnum, so out-of-range or unknown values arrive as null or
 * the enum default instead of raw numbers.
 */
using System.Globalization;
using System.Text;

namespace ClientInterfaceDefinition.Service;

internal sealed class ClientEnvironmentProvider : EngineInterface.BaseInterface.IClientEnvironmentProvider
{
    public bool TryOpenUrl(Uri url)
    {
        // OriginalString sends the URL text exactly as the caller wrote it rather than the
        // normalized form, and the native result is returned as the success flag.
        return ClientCaller.BELRAVELImportCommon.open_url((EngineCommon.UTF8String)Encoding.UTF8.GetBytes(url.OriginalString));
    }

    public void SetClipboardText(string text)
    {
        ClientCaller.BELRAVELImportCommon.copy_to_clipboard((EngineCommon.UTF8String)Encoding.UTF8.GetBytes(text));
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
        // A culture named "zh-CN" is sent as "zh_CN". Only hyphens are rewritten, so the invariant
        // culture's empty name is sent as an empty string.
        ClientCaller.BELRAVELImportCommon.set_localization_language((EngineCommon.UTF8String)Encoding.UTF8.GetBytes(ToNativeCultureName(culture.Name)));
    }

    public EngineInterface.BaseType.ClientNetworkInfo GetNetworkInfo()
    {
        return new EngineInterface.BaseType.ClientNetworkInfo(
            ClientCaller.BELRAVELImportCommon.is_wifi());
    }

    public EngineInterface.BaseType.ClientPowerInfo GetPowerInfo()
    {
        (int state, int remainingSeconds, int batteryLevel) = ClientCaller.BELRAVELImportCommon.get_power_info();
        // A remaining time of zero or less becomes null, so 0 seconds means no estimate. An
        // undefined state code becomes the enum default.
        return new EngineInterface.BaseType.ClientPowerInfo(
            NormalizePercent(batteryLevel),
            remainingSeconds > 0 ? TimeSpan.FromSeconds(remainingSeconds) : null,
            ToEnum<EngineInterface.BaseType.ClientPowerState>(state));
    }

    public EngineInterface.BaseType.ClientBatteryInfo GetBatteryInfo()
    {
        (int present, int level, int levelMin, int levelMax, int health, int temperature) = ClientCaller.BELRAVELImportCommon.get_battery_info();
        // Only the level is normalized. The binding carries no voltage or charging status, so they
        // read as unavailable (-1 and Unknown).
        return new EngineInterface.BaseType.ClientBatteryInfo(
            NormalizePercent(level),
            levelMax,
            -1,
            temperature,
            EngineInterface.BaseType.ClientBatteryStatus.Unknown,
            ToEnum<EngineInterface.BaseType.ClientBatteryHealth>(health));
    }

    public EngineInterface.BaseType.ClientDiagnosticsSnapshot GetDiagnostics()
    {
        (int cpuPercent, int memoryPercent, long processMemoryBytes, int fps,
            long wallTimeMs, long monotonicMs, int tickBudgetPercent) =
            ClientCaller.BELRAVELImportCommon.get_client_diagnostics();
        return new EngineInterface.BaseType.ClientDiagnosticsSnapshot(
            cpuPercent,
            memoryPercent,
            processMemoryBytes,
            fps,
            wallTimeMs,
            monotonicMs,
            tickBudgetPercent);
    }

    public bool RequestClientLogUpload(string projectId)
    {
        return ClientCaller.BELRAVELImportCommon.request_client_log_upload(
            (EngineCommon.UTF8String)Encoding.UTF8.GetBytes(projectId));
    }

    private static int? NormalizePercent(int value)
    {
        // Values outside 0 to 100 become null, so -1 and 101 both read as unavailable, while 0 and
        // 100 pass through unchanged.
        return value is >= 0 and <= 100 ? value : null;
    }

    private static string ToNativeCultureName(string value)
    {
        return value.Replace('-', '_');
    }

    private static CultureInfo ToCultureInfo(string value)
    {
        // Blank, whitespace-only and unrecognized names all fall back to the invariant culture, so
        // callers never get null or an exception. A native name such as "en_US" is rewritten to
        // "en-US" before lookup.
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
        // Only numbers that are named members of TEnum are cast. Any other number yields
        // default(TEnum), which is the zero value.
        return Enum.IsDefined(typeof(TEnum), value) ? (TEnum)(object)value : default;
    }
}
