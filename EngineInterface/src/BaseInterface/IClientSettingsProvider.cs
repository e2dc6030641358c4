/*
 * Contract for client settings: generic bool, float and string values addressed by key and integer
 * scope, plus typed getter and setter pairs for graphics and audio options.
 */
namespace EngineInterface.BaseInterface
{
    public interface IClientSettingsProvider
    {
        /// <summary>
        /// Each TryGet reports through its return value whether a value was found for the key in
        /// that scope and passes it in the out parameter.
        /// </summary>
        bool TryGetBool(string key, int scope, out bool value);
        bool TryGetFloat(string key, int scope, out float value);
        bool TryGetString(string key, int scope, out string value);

        void SetBool(string key, bool value, int scope);
        void SetFloat(string key, float value, int scope);
        void SetString(string key, string value, int scope);

        /// <summary>
        /// Graphics options below are single values, each read and written through a matching Get
        /// and Set pair.
        /// </summary>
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
        /// Audio volume and enablement are held per integer channel, unlike the single-valued
        /// graphics settings.
        /// </summary>
        int GetAudioVolume(int channel);
        void SetAudioVolume(int channel, int volume);

        bool GetAudioEnabled(int channel);
        void SetAudioEnabled(int channel, bool enabled);
    }
}
