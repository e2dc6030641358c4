/*
 * Reads and writes client settings through the settings import, using two kinds of members. The
 * typed TryGet and Set methods take a string key, encode it to UTF-8 and reduce the int scope to a
 * device flag with IsDeviceScope. Each TryGet first asks the import whether the key exists and
 * reads the value only if it does; otherwise it returns false with a default value. The graphics
 * and audio Get/Set pairs take no key or scope and pass their int or bool straight through. No
 * values are cached, so every call reaches the import.
 */
using System.Text;
using EngineInterface.BaseInterface;

namespace ClientInterfaceDefinition.Service;

/// <summary>
/// 客户端设置 Provider 实现。
/// 直接转发到 ClientCaller.BELRAVELImportClientSettings。
/// </summary>
internal sealed class ClientSettingsProvider : IClientSettingsProvider
{
    /// <summary>
    /// A read costs two import calls, a presence check and a get, with the same key bytes and scope
    /// flag. An absent key gives a return of false and value false.
    /// </summary>
    public bool TryGetBool(string key, int scope, out bool value)
    {
        // Encoded once and reused for both calls.
        var utf8Key = Encoding.UTF8.GetBytes(key);
        // Only scope 1 selects device scope; 0, 2 and negative values all select the other store.
        bool isDeviceScope = IsDeviceScope(scope);
        if (!ClientCaller.BELRAVELImportClientSettings.settings_has_bool(utf8Key, isDeviceScope))
        {
            value = false;
            return false;
        }
        value = ClientCaller.BELRAVELImportClientSettings.settings_get_bool(utf8Key, isDeviceScope);
        return true;
    }

    /// <summary>
    /// An absent key sets value to 0f, so a stored 0 can be told apart from a missing key only by
    /// the return value.
    /// </summary>
    public bool TryGetFloat(string key, int scope, out float value)
    {
        var utf8Key = Encoding.UTF8.GetBytes(key);
        bool isDeviceScope = IsDeviceScope(scope);
        if (!ClientCaller.BELRAVELImportClientSettings.settings_has_float(utf8Key, isDeviceScope))
        {
            value = 0f;
            return false;
        }
        value = ClientCaller.BELRAVELImportClientSettings.settings_get_float(utf8Key, isDeviceScope);
        return true;
    }

    /// <summary>
    /// A missing key gives null; a present key's value is converted with ToString from the import's
    /// result.
    /// </summary>
    public bool TryGetString(string key, int scope, out string value)
    {
        var utf8Key = Encoding.UTF8.GetBytes(key);
        bool isDeviceScope = IsDeviceScope(scope);
        if (!ClientCaller.BELRAVELImportClientSettings.settings_has_string(utf8Key, isDeviceScope))
        {
            value = null;
            return false;
        }
        value = ClientCaller.BELRAVELImportClientSettings.settings_get_string(utf8Key, isDeviceScope).ToString();
        return true;
    }

    /// <summary>
    /// Writes skip the presence check and map scope the same way the reads do.
    /// </summary>
    public void SetBool(string key, bool value, int scope)
    {
        ClientCaller.BELRAVELImportClientSettings.settings_set_bool(
            Encoding.UTF8.GetBytes(key), value, IsDeviceScope(scope));
    }

    public void SetFloat(string key, float value, int scope)
    {
        ClientCaller.BELRAVELImportClientSettings.settings_set_float(
            Encoding.UTF8.GetBytes(key), value, IsDeviceScope(scope));
    }

    /// <summary>
    /// Both key and value are UTF-8 encoded; a null value throws from GetBytes before the import is
    /// called.
    /// </summary>
    public void SetString(string key, string value, int scope)
    {
        ClientCaller.BELRAVELImportClientSettings.settings_set_string(
            Encoding.UTF8.GetBytes(key),
            System.Text.Encoding.UTF8.GetBytes(value),
            IsDeviceScope(scope));
    }

    /// <summary>
    /// The graphics settings have no key or scope, and the int code passes through in both
    /// directions with no range check here.
    /// </summary>
    public int GetGraphicsPreset()
        => ClientCaller.BELRAVELImportClientSettings.settings_get_graphics_preset();

    public void SetGraphicsPreset(int preset)
        => ClientCaller.BELRAVELImportClientSettings.settings_set_graphics_preset(preset);

    public int GetMaxFrameRate()
        => ClientCaller.BELRAVELImportClientSettings.settings_get_max_frame_rate();

    public void SetMaxFrameRate(int frameRate)
        => ClientCaller.BELRAVELImportClientSettings.settings_set_max_frame_rate(frameRate);

    public int GetRenderResolution()
        => ClientCaller.BELRAVELImportClientSettings.settings_get_render_resolution();

    public void SetRenderResolution(int resolution)
        => ClientCaller.BELRAVELImportClientSettings.settings_set_render_resolution(resolution);

    public int GetSceneQuality()
        => ClientCaller.BELRAVELImportClientSettings.settings_get_scene_quality();

    public void SetSceneQuality(int quality)
        => ClientCaller.BELRAVELImportClientSettings.settings_set_scene_quality(quality);

    public int GetParticleQuality()
        => ClientCaller.BELRAVELImportClientSettings.settings_get_particle_quality();

    public void SetParticleQuality(int quality)
        => ClientCaller.BELRAVELImportClientSettings.settings_set_particle_quality(quality);

    public bool GetDynamicLightsEnabled()
        => ClientCaller.BELRAVELImportClientSettings.settings_get_dynamic_lights_enabled();

    public void SetDynamicLightsEnabled(bool enabled)
        => ClientCaller.BELRAVELImportClientSettings.settings_set_dynamic_lights_enabled(enabled);

    public bool GetHdrEnabled()
        => ClientCaller.BELRAVELImportClientSettings.settings_get_hdr_enabled();

    public void SetHdrEnabled(bool enabled)
        => ClientCaller.BELRAVELImportClientSettings.settings_set_hdr_enabled(enabled);

    public bool GetAntiAliasingEnabled()
        => ClientCaller.BELRAVELImportClientSettings.settings_get_anti_aliasing_enabled();

    public void SetAntiAliasingEnabled(bool enabled)
        => ClientCaller.BELRAVELImportClientSettings.settings_set_anti_aliasing_enabled(enabled);

    public bool GetCharacterOcclusionSilhouetteEnabled()
        => ClientCaller.BELRAVELImportClientSettings.settings_get_character_occlusion_silhouette_enabled();

    public void SetCharacterOcclusionSilhouetteEnabled(bool enabled)
        => ClientCaller.BELRAVELImportClientSettings.settings_set_character_occlusion_silhouette_enabled(enabled);

    /// <summary>
    /// channel and volume are forwarded unchanged; nothing is clamped here.
    /// </summary>
    public int GetAudioVolume(int channel)
        => ClientCaller.BELRAVELImportClientSettings.settings_get_audio_volume(channel);

    public void SetAudioVolume(int channel, int volume)
        => ClientCaller.BELRAVELImportClientSettings.settings_set_audio_volume(channel, volume);

    public bool GetAudioEnabled(int channel)
        => ClientCaller.BELRAVELImportClientSettings.settings_get_audio_enabled(channel);

    public void SetAudioEnabled(int channel, bool enabled)
        => ClientCaller.BELRAVELImportClientSettings.settings_set_audio_enabled(channel, enabled);

    /// <summary>
    /// For example, scope 1 returns true, and scope 0 or 2 returns false.
    /// </summary>
    private static bool IsDeviceScope(int scope) => scope == 1;
}
