using System;

namespace ClientInterfaceDefinition.Environment;

/// <summary>
/// Features that the engine may or may not ask this module about.
/// </summary>
internal enum ClientRuntimeFeature
{
    /// <summary>
    /// The engine asks, per scene, whether its terrain textures may be edited at run time
    /// (export BELRAVELGameConfig_get_scene_terrain_texture_editing_enabled_export).
    /// </summary>
    RuntimeTerrainTextureEditing,
}

/// <summary>
/// The client runtime this module runs in.
/// </summary>
internal sealed class ClientRuntime
{
    public static ClientRuntime Current { get; } = new();

    private ClientRuntime() { }

    /// <summary>
    /// The engine tells no feature list; this module holds the export of every listed feature, so
    /// each listed feature is supported and any other value is not.
    /// </summary>
    public bool Supports(ClientRuntimeFeature feature) => Enum.IsDefined(feature);
}
