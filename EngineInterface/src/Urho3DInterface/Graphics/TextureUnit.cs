/*
 * Texture unit slots in which the PBR names alias older ones; for example, PBRAlbedo equals
 * Diffuse at 0. LightMap is 16, so TU_ALBEDOBUFFER and TU_ENVIRONMENT take the enum values 17 and
 * 18.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum TextureUnit : int
    {
        Diffuse,
        PBRAlbedo = Diffuse,
        Normal,
        Specular,
        PBRMetalnessR_RoughnessG = Specular,
        Emissive,
        Environment,
        PBRIrradianceMap = Environment,
        EnvironmentSpecular,
        PBRRadianceMap = EnvironmentSpecular,
        PBRAmbientOcclusionMap = 14,
        LightMap = 16,
        // Slot depends on the platform; 003 Util.TextureUnitToUint gives it.
        TU_ALBEDOBUFFER,
        TU_ENVIRONMENT,
    }
}
