/*
 * Exposes the native Urho3D Light properties to managed code as static wrappers that each take a
 * NativePtr light handle. Each public wrapper saves the top of the shared UnmanagedMemoryStack
 * singleton, pushes the handle and then its arguments in parameter order, and runs a parameterless
 * private extern entry point through the stack's Call. Getters then pop one result from the same
 * frame. A finally block always restores the saved top, so the shared stack ends every wrapper
 * where it began, even when the call throws. The class keeps no managed state of its own; every
 * read and write goes straight to the native light.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// CppAutoBind carries C++ text that includes the Urho3D Light header and opens the Urho3D
    /// namespace. WasmImport names the module BELRAVELImportLight, which is the same library name
    /// every DllImport below uses, so a rename has to change all of them together.
    /// </summary>
    [CppAutoBind(IncludeCode = "#include <Urho3D/Graphics/Light.h>\r\nusing namespace Urho3D;")]
    [WasmImport(Module = "BELRAVELImportLight")]
    internal class BELRAVELImportLight
    {
        /// <summary>
        /// Every extern in this class is declared with no parameters and no return value, and each
        /// one is passed to UnmanagedMemoryStack.Call by one wrapper further down. Arguments and
        /// results never travel through this signature; they travel through the shared stack, so
        /// the pushes in the wrapper define what the entry point receives.
        /// </summary>
        [DllImport("BELRAVELImportLight", EntryPoint = "Light_CanCluster_Import")]
        [WasmImportLinkage]
        private static extern void Light_CanCluster_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetAbsorptionColor_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetAbsorptionColor_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetAbsorptionIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetAbsorptionIntensity_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetAspectRatio_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetAspectRatio_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetBrightness_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetBrightness_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetColor_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetColor_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetColorFromTemperature_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetColorFromTemperature_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetDebugGeometryColorEnable_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetDebugGeometryColorEnable_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetEffectiveColor_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetEffectiveColor_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetEffectiveSpecularIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetEffectiveSpecularIntensity_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetFadeDistance_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetFadeDistance_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetFov_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetFov_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetFrustum_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetFrustum_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetIgnoreRayQuery_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetIgnoreRayQuery_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetInnerConeAngle_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetInnerConeAngle_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetLength_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetLength_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetLightShaftHeight_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetLightShaftHeight_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetLightShaftScale_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetLightShaftScale_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetLightType_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetLightType_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetLightUnits_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetLightUnits_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetNumAutoShadowCascade_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetNumAutoShadowCascade_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetNumShadowSplits_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetNumShadowSplits_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetOuterConeAngle_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetOuterConeAngle_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetPerVertex_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetPerVertex_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetPhaseG_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetPhaseG_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetPunctualLight_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetPunctualLight_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetRadius_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetRadius_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetRange_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetRange_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetScatteringColor_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetScatteringColor_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetScatteringIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetScatteringIntensity_Import();

        /// <summary>
        /// The wrappers for this entry and the three split entries below carry CppBind expressions
        /// that read single fields of GetShadowCascade(), while Light_SetShadowCascadeValues_Import
        /// writes all of those fields in one call.
        /// </summary>
        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowCascadeBiasAutoAdjust_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowCascadeBiasAutoAdjust_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowCascadeFadeStart_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowCascadeFadeStart_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowCascadeSplit1_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowCascadeSplit1_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowCascadeSplit2_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowCascadeSplit2_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowCascadeSplit3_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowCascadeSplit3_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowCascadeSplit4_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowCascadeSplit4_Import();

        /// <summary>
        /// The constant bias, slope-scaled bias and normal offset entries are read one field at a
        /// time but written together through Light_SetShadowBiasValues_Import.
        /// </summary>
        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowConstantBias_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowConstantBias_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowFadeDistance_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowFadeDistance_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowFarClipLimit_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowFarClipLimit_Import();

        /// <summary>
        /// The five shadow focus getters in this block each read one field of GetShadowFocus();
        /// Light_SetShadowFocusValues_Import is the only entry that writes them, and it writes all
        /// five at once.
        /// </summary>
        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowFocusAutoSize_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowFocusAutoSize_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowFocusEnabled_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowFocusEnabled_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowFocusMinView_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowFocusMinView_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowFocusNonUniform_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowFocusNonUniform_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowFocusQuantize_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowFocusQuantize_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowIntensity_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowMaxExtrusion_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowMaxExtrusion_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowNearFarRatio_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowNearFarRatio_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowNormalOffset_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowNormalOffset_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowResolution_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowResolution_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetShadowSlopeScaledBias_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetShadowSlopeScaledBias_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetSoftRadius_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetSoftRadius_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetSpecularIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetSpecularIntensity_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetTemperature_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetTemperature_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetUsePhysicalValues_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetUsePhysicalValues_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetUseTemperature_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetUseTemperature_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetUseWeatherValues_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetUseWeatherValues_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetVolumetricBlend_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetVolumetricBlend_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetVolumetricDepthMask_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetVolumetricDepthMask_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetVolumetricEnabled_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetVolumetricEnabled_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetVolumetricMaskIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetVolumetricMaskIntensity_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetWeatherBrightness_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetWeatherBrightness_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_GetWeatherColor_Import")]
        [WasmImportLinkage]
        private static extern void Light_GetWeatherColor_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_IsActuallyPunctualLight_Import")]
        [WasmImportLinkage]
        private static extern void Light_IsActuallyPunctualLight_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_IsAutoShadowCascade_Import")]
        [WasmImportLinkage]
        private static extern void Light_IsAutoShadowCascade_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_IsNegative_Import")]
        [WasmImportLinkage]
        private static extern void Light_IsNegative_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_IsStatic_Import")]
        [WasmImportLinkage]
        private static extern void Light_IsStatic_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetAbsorptionColor_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetAbsorptionColor_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetAbsorptionIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetAbsorptionIntensity_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetAspectRatio_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetAspectRatio_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetAutoShadowCascade_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetAutoShadowCascade_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetBrightness_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetBrightness_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetColor_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetColor_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetDebugGeometryColorEnable_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetDebugGeometryColorEnable_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetFadeDistance_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetFadeDistance_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetFov_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetFov_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetIgnoreRayQuery_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetIgnoreRayQuery_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetInnerConeAngle_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetInnerConeAngle_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetLength_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetLength_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetLightShaftHeight_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetLightShaftHeight_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetLightShaftScale_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetLightShaftScale_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetLightType_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetLightType_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetLightUnits_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetLightUnits_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetNumAutoShadowCascade_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetNumAutoShadowCascade_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetOuterConeAngle_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetOuterConeAngle_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetPerVertex_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetPerVertex_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetPhaseG_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetPhaseG_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetPunctualLight_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetPunctualLight_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetRadius_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetRadius_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetRange_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetRange_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetRangeScale_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetRangeScale_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetScatteringColor_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetScatteringColor_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetScatteringIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetScatteringIntensity_Import();

        /// <summary>
        /// This entry is reached from a wrapper that pushes the handle and three floats, the
        /// longest float-only frame apart from the cascade setter.
        /// </summary>
        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetShadowBiasValues_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetShadowBiasValues_Import();

        /// <summary>
        /// This entry receives seven pushed values, the handle and six floats, more than any other
        /// entry in this class.
        /// </summary>
        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetShadowCascadeValues_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetShadowCascadeValues_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetShadowFadeDistance_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetShadowFadeDistance_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetShadowFarClipLimit_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetShadowFarClipLimit_Import();

        /// <summary>
        /// The frame for this entry mixes types: the handle, three bools, then two floats, in that
        /// order.
        /// </summary>
        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetShadowFocusValues_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetShadowFocusValues_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetShadowIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetShadowIntensity_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetShadowMaxExtrusion_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetShadowMaxExtrusion_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetShadowNearFarRatio_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetShadowNearFarRatio_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetShadowResolution_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetShadowResolution_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetSoftRadius_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetSoftRadius_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetSpecularIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetSpecularIntensity_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetStatic_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetStatic_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetTemperature_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetTemperature_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetUsePhysicalValues_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetUsePhysicalValues_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetUseTemperature_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetUseTemperature_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetUseWeatherValues_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetUseWeatherValues_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetVolumetricBlend_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetVolumetricBlend_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetVolumetricDepthMask_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetVolumetricDepthMask_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetVolumetricEnabled_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetVolumetricEnabled_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetVolumetricMaskIntensity_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetVolumetricMaskIntensity_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetWeatherBrightness_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetWeatherBrightness_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetWeatherColor_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetWeatherColor_Import();

        [DllImport("BELRAVELImportLight", EntryPoint = "Light_SetWeatherParamBlend_Import")]
        [WasmImportLinkage]
        private static extern void Light_SetWeatherParamBlend_Import();

        /// <summary>
        /// Reads the light's LightType. The frame holds just the handle; after the call one
        /// LightType is popped from it.
        /// </summary>
        public static LightType Light_GetLightType(NativePtr light)
        {
            // UnmanagedMemoryStack.Instance is one stack shared by every wrapper in this class, so
            // any value left on it would shift the frames of later calls.
            var __unmStack = UnmanagedMemoryStack.Instance;
            // Top is saved before any push so that it marks where this call's frame starts. Call
            // and Pop both receive this value, and the finally block rewinds to it.
            var __unmPreviousTop = __unmStack.Top;
            // The try/finally makes sure an exception from Push, Call or Pop still rewinds the
            // shared stack. For example, if Top is 64 on entry, it is 64 again when the wrapper
            // exits, whatever happened in between.
            try
            {
                // The handle always goes on first; in every wrapper here the light is the first
                // value of the frame, and a getter pushes nothing after it.
                __unmStack.Push(ref light);
                // Call receives the parameterless import as a method group together with the saved
                // top, which ties the invocation to the frame that begins at that position.
                __unmStack.Call(Light_GetLightType_Import, __unmPreviousTop);
                // LIGHT_DIRECTIONAL is only an initial value and is never what this method
                // returns. An out argument must be assigned by Pop, and if Pop throws, nothing is
                // returned at all.
                LightType __unmReturnValue = LightType.LIGHT_DIRECTIONAL;
                // Pop has to come after Call and is given the saved top, so the result is read
                // from this call's frame even though the handle is still sitting on the stack.
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                // The return value has already been copied into a local before this finally runs,
                // so rewinding discards the handle and the result slot without affecting what the
                // caller receives.
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Writes a LightType to the light. The handle is pushed first and the enum second, and
        /// that order has to match what the entry point reads. Nothing is popped because the method
        /// returns void.
        /// </summary>
        public static void Light_SetLightType(NativePtr light, LightType type)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref type);
                // Because a setter pops nothing, the finally block alone clears both pushed values
                // from the shared stack.
                __unmStack.Call(Light_SetLightType_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the light's LightUnits. The Unitless initial value is overwritten through Pop's
        /// out argument, so it never serves as a fallback result.
        /// </summary>
        public static LightUnits Light_GetLightUnits(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetLightUnits_Import, __unmPreviousTop);
                LightUnits __unmReturnValue = LightUnits.Unitless;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Sends a LightUnits value using the same two-value frame as Light_SetLightType: the
        /// handle, then the enum passed by reference.
        /// </summary>
        public static void Light_SetLightUnits(NativePtr light, LightUnits units)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref units);
                __unmStack.Call(Light_SetLightUnits_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the light's whole Color as a single struct popped from the frame; default only
        /// fills the local until Pop assigns it.
        /// </summary>
        public static Color Light_GetColor(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetColor_Import, __unmPreviousTop);
                Color __unmReturnValue = default;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the Color struct right after the handle, so the entry point receives all of its
        /// components as one value. The push takes a reference to the parameter copy, not to the
        /// caller's variable.
        /// </summary>
        public static void Light_SetColor(NativePtr light, Color color)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref color);
                __unmStack.Call(Light_SetColor_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the light's temperature as a float, read back from the entry point's result
        /// slot.
        /// </summary>
        public static float Light_GetTemperature(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetTemperature_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the temperature float after the handle. The wrapper does not inspect the value,
        /// so negative numbers or NaN reach the native side unchanged.
        /// </summary>
        public static void Light_SetTemperature(NativePtr light, float temperature)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref temperature);
                __unmStack.Call(Light_SetTemperature_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads the bool that Light_SetUseTemperature writes; false is the initial value of the
        /// local until Pop assigns it.
        /// </summary>
        public static bool Light_GetUseTemperature(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetUseTemperature_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the enable flag as a bool after the handle. The wrapper learns nothing about
        /// whether the native side accepted the value, because it pops nothing.
        /// </summary>
        public static void Light_SetUseTemperature(NativePtr light, bool enable)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref enable);
                __unmStack.Call(Light_SetUseTemperature_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the light's radius. The setter below pushes the same float type, so no
        /// conversion happens on the managed side in either direction.
        /// </summary>
        public static float Light_GetRadius(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetRadius_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Sends the radius as the second value of a two-value frame; calling it with 0f pushes 0f
        /// like any other float.
        /// </summary>
        public static void Light_SetRadius(NativePtr light, float radius)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref radius);
                __unmStack.Call(Light_SetRadius_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the soft radius float from its own entry point, separate from the one behind
        /// Light_GetRadius.
        /// </summary>
        public static float Light_GetSoftRadius(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetSoftRadius_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// The parameter is named radius, as in Light_SetRadius, but the value goes to the
        /// SoftRadius entry. The import passed to Call, not the parameter name, decides which
        /// property changes.
        /// </summary>
        public static void Light_SetSoftRadius(NativePtr light, float radius)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref radius);
                __unmStack.Call(Light_SetSoftRadius_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the length float of the native light through the single-handle getter frame.
        /// </summary>
        public static float Light_GetLength(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetLength_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the length float after the handle; the managed side passes it through without
        /// clamping or rounding.
        /// </summary>
        public static void Light_SetLength(NativePtr light, float length)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref length);
                __unmStack.Call(Light_SetLength_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads the physical-values flag as a bool through the standard getter frame.
        /// </summary>
        public static bool Light_GetUsePhysicalValues(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetUsePhysicalValues_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the enable bool that Light_GetUsePhysicalValues later reads back through its own
        /// entry point.
        /// </summary>
        public static void Light_SetUsePhysicalValues(NativePtr light, bool enable)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref enable);
                __unmStack.Call(Light_SetUsePhysicalValues_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns a Color from the ColorFromTemperature entry. No temperature argument is pushed,
        /// only the handle, so whatever input the entry uses has to come from the native light.
        /// </summary>
        public static Color Light_GetColorFromTemperature(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetColorFromTemperature_Import, __unmPreviousTop);
                Color __unmReturnValue = default;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns a Color from the EffectiveColor entry. It shares the Color return type with
        /// Light_GetColor but goes through a different import, so the two results are not assumed
        /// to match.
        /// </summary>
        public static Color Light_GetEffectiveColor(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetEffectiveColor_Import, __unmPreviousTop);
                Color __unmReturnValue = default;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the EffectiveSpecularIntensity float through its own entry point, separate from
        /// the one behind Light_GetSpecularIntensity.
        /// </summary>
        public static float Light_GetEffectiveSpecularIntensity(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetEffectiveSpecularIntensity_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the brightness float; 0f is the local's initial value until Pop writes the
        /// result.
        /// </summary>
        public static float Light_GetBrightness(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetBrightness_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the brightness float after the handle, giving the entry point a two-value frame.
        /// </summary>
        public static void Light_SetBrightness(NativePtr light, float brightness)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref brightness);
                __unmStack.Call(Light_SetBrightness_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the light's range as a float through the one-push getter frame.
        /// </summary>
        public static float Light_GetRange(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetRange_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Sends the range float. Light_SetRangeScale further down uses a different entry point, so
        /// calling one of these does not call the other on the managed side.
        /// </summary>
        public static void Light_SetRange(NativePtr light, float range)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref range);
                __unmStack.Call(Light_SetRange_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the aspect ratio float through its dedicated entry point.
        /// </summary>
        public static float Light_GetAspectRatio(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetAspectRatio_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes aspectRatio after the handle; a value such as 0f or a negative number is
        /// forwarded without checks.
        /// </summary>
        public static void Light_SetAspectRatio(NativePtr light, float aspectRatio)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref aspectRatio);
                __unmStack.Call(Light_SetAspectRatio_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the fade distance float, the counterpart of Light_SetFadeDistance.
        /// </summary>
        public static float Light_GetFadeDistance(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetFadeDistance_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the distance float after the handle. Light_SetShadowFadeDistance takes a
        /// parameter with the same name and type but targets a different import.
        /// </summary>
        public static void Light_SetFadeDistance(NativePtr light, float distance)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref distance);
                __unmStack.Call(Light_SetFadeDistance_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the specular intensity float through its own entry point, separate from the
        /// effective variant above.
        /// </summary>
        public static float Light_GetSpecularIntensity(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetSpecularIntensity_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the intensity float after the handle. Light_SetShadowIntensity has the same
        /// signature, so only the choice of method decides which property is written.
        /// </summary>
        public static void Light_SetSpecularIntensity(NativePtr light, float intensity)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref intensity);
                __unmStack.Call(Light_SetSpecularIntensity_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the shadow fade distance float from its own entry point, separate from the one
        /// behind Light_GetFadeDistance.
        /// </summary>
        public static float Light_GetShadowFadeDistance(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowFadeDistance_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the shadow fade distance float as the second frame value; the finally block
        /// removes both values.
        /// </summary>
        public static void Light_SetShadowFadeDistance(NativePtr light, float distance)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref distance);
                __unmStack.Call(Light_SetShadowFadeDistance_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the shadow intensity float, read after the Call finishes.
        /// </summary>
        public static float Light_GetShadowIntensity(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowIntensity_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the shadow intensity float after the handle and pops nothing.
        /// </summary>
        public static void Light_SetShadowIntensity(NativePtr light, float intensity)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref intensity);
                __unmStack.Call(Light_SetShadowIntensity_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the shadow resolution as a float, not an integer, so callers that need a whole
        /// number have to convert it themselves.
        /// </summary>
        public static float Light_GetShadowResolution(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowResolution_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Takes the shadow resolution as a float. A value such as 0.5f is pushed as it is, with no
        /// rounding on the managed side.
        /// </summary>
        public static void Light_SetShadowResolution(NativePtr light, float resolution)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref resolution);
                __unmStack.Call(Light_SetShadowResolution_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the shadow near/far ratio float through the standard getter frame.
        /// </summary>
        public static float Light_GetShadowNearFarRatio(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowNearFarRatio_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the ratio float after the handle; its range is not checked before the call.
        /// </summary>
        public static void Light_SetShadowNearFarRatio(NativePtr light, float ratio)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref ratio);
                __unmStack.Call(Light_SetShadowNearFarRatio_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the shadow max extrusion float from its entry point.
        /// </summary>
        public static float Light_GetShadowMaxExtrusion(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowMaxExtrusion_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the extrusion float after the handle, giving a two-value frame.
        /// </summary>
        public static void Light_SetShadowMaxExtrusion(NativePtr light, float extrusion)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref extrusion);
                __unmStack.Call(Light_SetShadowMaxExtrusion_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the shadow far clip limit float.
        /// </summary>
        public static float Light_GetShadowFarClipLimit(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowFarClipLimit_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the limit float after the handle; the native side receives exactly this value.
        /// </summary>
        public static void Light_SetShadowFarClipLimit(NativePtr light, float limit)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref limit);
                __unmStack.Call(Light_SetShadowFarClipLimit_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads the auto shadow cascade flag as a bool; this is the value
        /// Light_SetAutoShadowCascade writes.
        /// </summary>
        public static bool Light_IsAutoShadowCascade(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_IsAutoShadowCascade_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the enable bool after the handle. The cascade count is a separate property, set
        /// through Light_SetNumAutoShadowCascade.
        /// </summary>
        public static void Light_SetAutoShadowCascade(NativePtr light, bool enable)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref enable);
                __unmStack.Call(Light_SetAutoShadowCascade_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the auto cascade count as a uint, with 0U as the initial value before Pop
        /// assigns the result.
        /// </summary>
        public static uint Light_GetNumAutoShadowCascade(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetNumAutoShadowCascade_Import, __unmPreviousTop);
                uint __unmReturnValue = 0U;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// The count is unsigned, so a caller holding an int has to cast it. For example,
        /// (uint)(-1) arrives as 4294967295, which is the value that gets pushed.
        /// </summary>
        public static void Light_SetNumAutoShadowCascade(NativePtr light, uint count)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref count);
                __unmStack.Call(Light_SetNumAutoShadowCascade_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// The CppBind expression builds BiasParameters from the three pushed floats and passes
        /// them to SetShadowBias, so all three are replaced together. To change only the constant
        /// bias, read the slope-scaled bias and normal offset with the getters below and pass them
        /// back unchanged.
        /// </summary>
        [CppBind(Expression = "$this->SetShadowBias(BiasParameters($1, $2, $3))")]
        public static void Light_SetShadowBiasValues(NativePtr light, float constantBias, float slopeScaledBias, float normalOffset)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                // These three pushes have to keep the parameter order that $1, $2 and $3 follow.
                // All three are floats, so swapping two of them would still compile but would
                // store values in the wrong bias fields.
                __unmStack.Push(ref constantBias);
                __unmStack.Push(ref slopeScaledBias);
                __unmStack.Push(ref normalOffset);
                // The frame now holds four values, the handle and three floats, and this single
                // Call consumes all of them.
                __unmStack.Call(Light_SetShadowBiasValues_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// The CppBind expression reads constantBias_ from GetShadowBias(); this is the value
        /// Light_SetShadowBiasValues takes as constantBias.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowBias().constantBias_")]
        public static float Light_GetShadowConstantBias(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowConstantBias_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads slopeScaledBias_ from GetShadowBias(), which is the second float the bias setter
        /// pushes.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowBias().slopeScaledBias_")]
        public static float Light_GetShadowSlopeScaledBias(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowSlopeScaledBias_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads normalOffset_ from GetShadowBias(), matching the last float the bias setter
        /// pushes.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowBias().normalOffset_")]
        public static float Light_GetShadowNormalOffset(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowNormalOffset_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// The bind expression passes the six floats to CascadeParameters and then to
        /// SetShadowCascade, so every split, the fade start and the bias adjust are replaced at
        /// once. To change only split2, first read split1, split3, split4, the fade start and the
        /// bias adjust with the getters below.
        /// </summary>
        [CppBind(Expression = "$this->SetShadowCascade(CascadeParameters($1, $2, $3, $4, $5, $6))")]
        public static void Light_SetShadowCascadeValues(NativePtr light, float split1, float split2, float split3, float split4, float fadeStart, float biasAutoAdjust)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                // The pushes follow the parameter order, which matches $1 through $6. The getters
                // below show that split1 through split4 come back from splits_.x_, y_, z_ and w_
                // respectively.
                __unmStack.Push(ref split1);
                __unmStack.Push(ref split2);
                __unmStack.Push(ref split3);
                __unmStack.Push(ref split4);
                __unmStack.Push(ref fadeStart);
                __unmStack.Push(ref biasAutoAdjust);
                // After these seven pushes, a single Call consumes the whole frame; the finally
                // block then rewinds past all seven values.
                __unmStack.Call(Light_SetShadowCascadeValues_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads splits_.x_ of GetShadowCascade(), the value Light_SetShadowCascadeValues receives
        /// as split1.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowCascade().splits_.x_")]
        public static float Light_GetShadowCascadeSplit1(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowCascadeSplit1_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads splits_.y_ of the cascade, which pairs with split2 in the cascade setter.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowCascade().splits_.y_")]
        public static float Light_GetShadowCascadeSplit2(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowCascadeSplit2_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads splits_.z_ of the cascade, which pairs with split3.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowCascade().splits_.z_")]
        public static float Light_GetShadowCascadeSplit3(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowCascadeSplit3_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads splits_.w_ of the cascade, the fourth component, which pairs with split4.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowCascade().splits_.w_")]
        public static float Light_GetShadowCascadeSplit4(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowCascadeSplit4_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads fadeStart_ of GetShadowCascade(), the fifth float the cascade setter pushes.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowCascade().fadeStart_")]
        public static float Light_GetShadowCascadeFadeStart(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowCascadeFadeStart_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads biasAutoAdjust_ of the cascade, the last float the cascade setter pushes.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowCascade().biasAutoAdjust_")]
        public static float Light_GetShadowCascadeBiasAutoAdjust(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowCascadeBiasAutoAdjust_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// The bind expression passes the five pushed values to FocusParameters and then to
        /// SetShadowFocus, so every focus setting is replaced together. Keeping one field unchanged
        /// means reading it back first with the matching getter below.
        /// </summary>
        [CppBind(Expression = "$this->SetShadowFocus(FocusParameters($1, $2, $3, $4, $5))")]
        public static void Light_SetShadowFocusValues(NativePtr light, bool focus, bool nonUniform, bool autoSize, float quantize, float minView)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                // The three bools are pushed before the two floats, in parameter order. Swapping a
                // bool with a float would change the frame layout, while swapping two bools would
                // silently exchange their meanings.
                __unmStack.Push(ref focus);
                __unmStack.Push(ref nonUniform);
                __unmStack.Push(ref autoSize);
                __unmStack.Push(ref quantize);
                __unmStack.Push(ref minView);
                // The frame holds six values at this point, and the finally block rewinds past all
                // of them.
                __unmStack.Call(Light_SetShadowFocusValues_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads focus_ of GetShadowFocus(), which is the first bool passed to
        /// Light_SetShadowFocusValues.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowFocus().focus_")]
        public static bool Light_GetShadowFocusEnabled(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowFocusEnabled_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads nonUniform_ of the shadow focus, the second bool in the focus setter.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowFocus().nonUniform_")]
        public static bool Light_GetShadowFocusNonUniform(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowFocusNonUniform_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads autoSize_ of the shadow focus, the third bool in the focus setter.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowFocus().autoSize_")]
        public static bool Light_GetShadowFocusAutoSize(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowFocusAutoSize_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads quantize_ of the shadow focus as a float, the first of the two floats in the focus
        /// setter.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowFocus().quantize_")]
        public static float Light_GetShadowFocusQuantize(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowFocusQuantize_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads minView_ of the shadow focus, the last value the focus setter pushes.
        /// </summary>
        [CppBind(Expression = "$this->GetShadowFocus().minView_")]
        public static float Light_GetShadowFocusMinView(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetShadowFocusMinView_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads the weather-values flag as a bool through the single-handle frame.
        /// </summary>
        public static bool Light_GetUseWeatherValues(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetUseWeatherValues_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the enable bool after the handle for the UseWeatherValues entry.
        /// </summary>
        public static void Light_SetUseWeatherValues(NativePtr light, bool enable)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref enable);
                __unmStack.Call(Light_SetUseWeatherValues_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the weather color as a Color struct, which is separate from the color returned
        /// by Light_GetColor.
        /// </summary>
        public static Color Light_GetWeatherColor(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetWeatherColor_Import, __unmPreviousTop);
                Color __unmReturnValue = default;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes a Color after the handle for the weather entry; it has the same shape as
        /// Light_SetColor but a different import.
        /// </summary>
        public static void Light_SetWeatherColor(NativePtr light, Color color)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref color);
                __unmStack.Call(Light_SetWeatherColor_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the weather brightness float from its own entry point.
        /// </summary>
        public static float Light_GetWeatherBrightness(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetWeatherBrightness_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the weather brightness float after the handle, with no managed-side checks.
        /// </summary>
        public static void Light_SetWeatherBrightness(NativePtr light, float brightness)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref brightness);
                __unmStack.Call(Light_SetWeatherBrightness_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the blend float after the handle for the WeatherParamBlend entry. This class has
        /// no getter that reads the value back.
        /// </summary>
        public static void Light_SetWeatherParamBlend(NativePtr light, float blend)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref blend);
                __unmStack.Call(Light_SetWeatherParamBlend_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the field of view float through the standard getter frame.
        /// </summary>
        public static float Light_GetFov(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetFov_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes fov after the handle; a value such as 0f or 180f is forwarded without limits.
        /// </summary>
        public static void Light_SetFov(NativePtr light, float fov)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref fov);
                __unmStack.Call(Light_SetFov_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads the per-vertex flag as a bool from the frame after the call.
        /// </summary>
        public static bool Light_GetPerVertex(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetPerVertex_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the per-vertex enable bool after the handle.
        /// </summary>
        public static void Light_SetPerVertex(NativePtr light, bool enable)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref enable);
                __unmStack.Call(Light_SetPerVertex_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns a whole Frustum struct popped from the frame; the default value only fills the
        /// local until Pop assigns it. There is no matching setter.
        /// </summary>
        public static Frustum Light_GetFrustum(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetFrustum_Import, __unmPreviousTop);
                Frustum __unmReturnValue = default;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the shadow split count as a signed int, unlike Light_GetNumAutoShadowCascade,
        /// which uses uint. Callers comparing the two need a cast.
        /// </summary>
        public static int Light_GetNumShadowSplits(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetNumShadowSplits_Import, __unmPreviousTop);
                int __unmReturnValue = 0;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads the IsNegative bool through its own entry point; there is no setter for it in this
        /// class.
        /// </summary>
        public static bool Light_IsNegative(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_IsNegative_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads the debug geometry color flag as a bool.
        /// </summary>
        public static bool Light_GetDebugGeometryColorEnable(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetDebugGeometryColorEnable_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the debug geometry color enable bool after the handle.
        /// </summary>
        public static void Light_SetDebugGeometryColorEnable(NativePtr light, bool enable)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref enable);
                __unmStack.Call(Light_SetDebugGeometryColorEnable_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// The CppBind MethodName maps this wrapper to GetIgnoreQuery on the C++ side, a name that
        /// differs from the C# name. Renaming the C# method leaves that target unchanged.
        /// </summary>
        [CppBind(MethodName = "GetIgnoreQuery")]
        public static bool Light_GetIgnoreRayQuery(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetIgnoreRayQuery_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the ignore bool after the handle. Unlike the getter above, it carries no
        /// MethodName override.
        /// </summary>
        public static void Light_SetIgnoreRayQuery(NativePtr light, bool ignore)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref ignore);
                __unmStack.Call(Light_SetIgnoreRayQuery_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// The CppBind MethodName maps this getter to IsStaticLight rather than to the C# name.
        /// </summary>
        [CppBind(MethodName = "IsStaticLight")]
        public static bool Light_IsStatic(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_IsStatic_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the static flag as a bool after the handle; the getter above reads it back
        /// through a separately named C++ method.
        /// </summary>
        public static void Light_SetStatic(NativePtr light, bool enable)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref enable);
                __unmStack.Call(Light_SetStatic_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads the IsActuallyPunctualLight bool through its own entry point, separate from the
        /// one behind Light_GetPunctualLight.
        /// </summary>
        public static bool Light_IsActuallyPunctualLight(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_IsActuallyPunctualLight_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads the CanCluster bool. This class has no setter for it, only this single-handle
        /// read.
        /// </summary>
        public static bool Light_CanCluster(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_CanCluster_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads the punctual-light flag stored by Light_SetPunctualLight. It is not the same entry
        /// as Light_IsActuallyPunctualLight, so the two results may differ.
        /// </summary>
        public static bool Light_GetPunctualLight(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetPunctualLight_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the punctual enable bool after the handle.
        /// </summary>
        public static void Light_SetPunctualLight(NativePtr light, bool enable)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref enable);
                __unmStack.Call(Light_SetPunctualLight_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the inner cone angle float from its entry point.
        /// </summary>
        public static float Light_GetInnerConeAngle(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetInnerConeAngle_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the inner cone angle float. Nothing on the managed side relates it to the outer
        /// angle, so any ordering between the two is left to the native side.
        /// </summary>
        public static void Light_SetInnerConeAngle(NativePtr light, float angle)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref angle);
                __unmStack.Call(Light_SetInnerConeAngle_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the outer cone angle float.
        /// </summary>
        public static float Light_GetOuterConeAngle(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetOuterConeAngle_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the outer cone angle float after the handle; Light_SetInnerConeAngle takes a
        /// parameter with the same name and type but calls a different import.
        /// </summary>
        public static void Light_SetOuterConeAngle(NativePtr light, float angle)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref angle);
                __unmStack.Call(Light_SetOuterConeAngle_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads the volumetric enable flag as a bool.
        /// </summary>
        public static bool Light_GetVolumetricEnabled(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetVolumetricEnabled_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the volumetric enable bool after the handle.
        /// </summary>
        public static void Light_SetVolumetricEnabled(NativePtr light, bool enable)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref enable);
                __unmStack.Call(Light_SetVolumetricEnabled_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the scattering intensity float, which is kept separate from the Vector3
        /// scattering color below.
        /// </summary>
        public static float Light_GetScatteringIntensity(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetScatteringIntensity_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the scattering intensity float after the handle.
        /// </summary>
        public static void Light_SetScatteringIntensity(NativePtr light, float value)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref value);
                __unmStack.Call(Light_SetScatteringIntensity_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the scattering color as a Vector3, not a Color, so callers receive three
        /// components in a Vector3 struct.
        /// </summary>
        public static Vector3 Light_GetScatteringColor(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetScatteringColor_Import, __unmPreviousTop);
                Vector3 __unmReturnValue = default;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes a Vector3 after the handle for the scattering color; a Color value has to be
        /// converted by the caller first.
        /// </summary>
        public static void Light_SetScatteringColor(NativePtr light, Vector3 value)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref value);
                __unmStack.Call(Light_SetScatteringColor_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the absorption intensity float through its own entry point.
        /// </summary>
        public static float Light_GetAbsorptionIntensity(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetAbsorptionIntensity_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the absorption intensity float after the handle.
        /// </summary>
        public static void Light_SetAbsorptionIntensity(NativePtr light, float value)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref value);
                __unmStack.Call(Light_SetAbsorptionIntensity_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the absorption color as a Vector3, like the scattering color.
        /// </summary>
        public static Vector3 Light_GetAbsorptionColor(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetAbsorptionColor_Import, __unmPreviousTop);
                Vector3 __unmReturnValue = default;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes a Vector3 after the handle for the absorption color entry.
        /// </summary>
        public static void Light_SetAbsorptionColor(NativePtr light, Vector3 value)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref value);
                __unmStack.Call(Light_SetAbsorptionColor_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the PhaseG float of the light through the standard getter frame.
        /// </summary>
        public static float Light_GetPhaseG(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetPhaseG_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the PhaseG float after the handle without range checks.
        /// </summary>
        public static void Light_SetPhaseG(NativePtr light, float value)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref value);
                __unmStack.Call(Light_SetPhaseG_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the volumetric blend float.
        /// </summary>
        public static float Light_GetVolumetricBlend(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetVolumetricBlend_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the volumetric blend float after the handle.
        /// </summary>
        public static void Light_SetVolumetricBlend(NativePtr light, float value)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref value);
                __unmStack.Call(Light_SetVolumetricBlend_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Reads the volumetric depth mask as a bool, while the mask intensity below is a float.
        /// </summary>
        public static bool Light_GetVolumetricDepthMask(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetVolumetricDepthMask_Import, __unmPreviousTop);
                bool __unmReturnValue = false;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the depth mask bool after the handle.
        /// </summary>
        public static void Light_SetVolumetricDepthMask(NativePtr light, bool value)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref value);
                __unmStack.Call(Light_SetVolumetricDepthMask_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the volumetric mask intensity float.
        /// </summary>
        public static float Light_GetVolumetricMaskIntensity(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetVolumetricMaskIntensity_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the mask intensity float after the handle.
        /// </summary>
        public static void Light_SetVolumetricMaskIntensity(NativePtr light, float value)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref value);
                __unmStack.Call(Light_SetVolumetricMaskIntensity_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the light shaft height float.
        /// </summary>
        public static float Light_GetLightShaftHeight(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetLightShaftHeight_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the light shaft height float after the handle.
        /// </summary>
        public static void Light_SetLightShaftHeight(NativePtr light, float value)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref value);
                __unmStack.Call(Light_SetLightShaftHeight_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Returns the light shaft scale float through its own entry point.
        /// </summary>
        public static float Light_GetLightShaftScale(NativePtr light)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Call(Light_GetLightShaftScale_Import, __unmPreviousTop);
                float __unmReturnValue = 0f;
                __unmStack.Pop(out __unmReturnValue, __unmPreviousTop);
                return __unmReturnValue;
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the light shaft scale float after the handle.
        /// </summary>
        public static void Light_SetLightShaftScale(NativePtr light, float value)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref value);
                __unmStack.Call(Light_SetLightShaftScale_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }

        /// <summary>
        /// Pushes the scale float after the handle for the RangeScale entry. This is a write-only
        /// path in this class, and it goes through a different import from Light_SetRange.
        /// </summary>
        public static void Light_SetRangeScale(NativePtr light, float scale)
        {
            var __unmStack = UnmanagedMemoryStack.Instance;
            var __unmPreviousTop = __unmStack.Top;
            try
            {
                __unmStack.Push(ref light);
                __unmStack.Push(ref scale);
                __unmStack.Call(Light_SetRangeScale_Import, __unmPreviousTop);
            }
            finally
            {
                __unmStack.Top = __unmPreviousTop;
            }
        }
    }
}
