/*
 * Texture unit slots in which PBR names alias classic ones by sharing a value: PBRAlbedo equals
 * Diffuse, and likewise at 2, 4 and 5.
 */
namespace EngineInterface.Urho3DInterface.Graphics
{
    public enum TextureUnit
    {
        Diffuse = 0,
        PBRAlbedo = 0,
        Normal = 1,
        Specular = 2,
        PBRMetalnessR_RoughnessG = 2,
        Emissive = 3,
        Environment = 4,
        PBRIrradianceMap = 4,
        EnvironmentSpecular = 5,
        PBRRadianceMap = 5,
        PBRAmbientOcclusionMap = 14,
        LightMap = 16,
    }
}
