/*
 * Client settings come in two styles. Generic bool, float and string values are looked up by
 * string key within an integer scope. Fixed get/set pairs cover graphics, rendering and
 * per-channel audio options.
 */
namespace EngineInterface.BaseInterface
{
    public interface IClientSettingsProvider
    {
        /// <summary>
        /// The Try getters follow the .NET Try pattern and return the value through out. The
        /// setters take the scope last, after the value.
        /// </summary>
        bool TryGetBool(string key, int scope, out bool value);
        bool TryGetFloat(string key, int scope, out float value);
        bool TryGetString(string key, int scope, out string value);
        void SetBool(string key, bool value, int scope);
        void SetFloat(string key, float value, int scope);
        void SetString(string key, string value, int scope);
        int GetGraphicsPreset();
        void SetGraphicsPreset(int preset);
        int GetMaxFrameRate();
        void SetMaxFrameRate(int frameRate);
        int GetRenderResolution();
        void SetRenderResolution(int resolution);
        int GetSceneQuality();
        void SetSceneQuality(int quality);
        int GetParticleQuality();
        void SetParticleQuality(int quality);
        bool GetDynamicLightsEnabled();
        void SetDynamicLightsEnabled(bool enabled);
        bool GetHdrEnabled();
        void SetHdrEnabled(bool enabled);
        bool GetAntiAliasingEnabled();
        void SetAntiAliasingEnabled(bool enabled);
        bool GetCharacterOcclusionSilhouetteEnabled();
        void SetCharacterOcclusionSilhouetteEnabled(bool enabled);
        /// <summary>
        /// Audio volume and enabled state are addressed by an integer channel rather than by
        /// separate members per channel.
        /// </summary>
        int GetAudioVolume(int channel);
        void SetAudioVolume(int channel, int volume);
        bool GetAudioEnabled(int channel);
        void SetAudioEnabled(int channel, bool enabled);
    }
}
