/*
 * Exposes the members of an Urho3D RenderPathCommand to managed code as getter and setter pairs.
 * Each pair takes the command as a native pointer, such as one returned by RenderPath_GetCommand,
 * RenderPath_AddCommandSimple or RenderPath_InsertCommandSimple. In each CppBind expression
 * template, that pointer fills $this and the next argument fills $1, so a getter reads one member
 * and a setter assigns it. Enum-typed members cross as uint and are cast back to their C++ type
 * inside the setter template. Texture names, outputs, the depth-stencil name and parameter removal
 * carry no template here.
 */
using System.Drawing;
using System.Numerics;
using CodeGenerator;
using EngineCommon;
using EngineInterface;
using BELRAVEL;

namespace UrhoClientInterfaceDefinition;

internal partial class BELRAVELImportRenderPath
{
    /// <summary>
    /// RenderPath_SetEnabled, RenderPath_IsEnabled and RenderPath_RemoveCommandsByTag match
    /// commands by this tag, so changing it moves the command into a different tag group.
    /// </summary>
    [CppBind(Expression = "$this->tag_")]
    public static partial UTF8String RenderPathCommand_GetTag([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->tag_ = $1")]
    public static partial void RenderPathCommand_SetTag([CppType("RenderPathCommand*")] NativePtr command, UTF8String value);
    /// <summary>
    /// The getter returns the enum member as is and relies on its implicit conversion to uint. The
    /// setter needs the explicit static_cast because an integer does not convert to the enum
    /// implicitly.
    /// </summary>
    [CppBind(Expression = "$this->type_")]
    public static partial uint /* RenderCommandType */ RenderPathCommand_GetType([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->type_ = static_cast<RenderCommandType>($1)")]
    public static partial void RenderPathCommand_SetType([CppType("RenderPathCommand*")] NativePtr command, uint /* RenderCommandType */ value);
    /// <summary>
    /// This uses the same uint round trip as the type, so the value must be one of
    /// RenderCommandSortMode's numeric values; static_cast does not check the range.
    /// </summary>
    [CppBind(Expression = "$this->sortMode_")]
    public static partial uint /* RenderCommandSortMode */ RenderPathCommand_GetSortMode([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->sortMode_ = static_cast<RenderCommandSortMode>($1)")]
    public static partial void RenderPathCommand_SetSortMode([CppType("RenderPathCommand*")] NativePtr command, uint /* RenderCommandSortMode */ value);
    /// <summary>
    /// The pass string is read and written as is; it is also one of the values
    /// RenderPath_AddCommandSimple and RenderPath_InsertCommandSimple set when they create a
    /// command.
    /// </summary>
    [CppBind(Expression = "$this->pass_")]
    public static partial UTF8String RenderPathCommand_GetPass([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->pass_ = $1")]
    public static partial void RenderPathCommand_SetPass([CppType("RenderPathCommand*")] NativePtr command, UTF8String value);


    /// <summary>
    /// Like the tag and the pass, the metadata is stored and returned here without being
    /// interpreted.
    /// </summary>
    [CppBind(Expression = "$this->metadata_")]
    public static partial UTF8String RenderPathCommand_GetMetadata([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->metadata_ = $1")]
    public static partial void RenderPathCommand_SetMetadata([CppType("RenderPathCommand*")] NativePtr command, UTF8String value);
    /// <summary>
    /// Shader names and the defines below come in separate vertex and pixel members, so setting one
    /// stage leaves the other unchanged.
    /// </summary>
    [CppBind(Expression = "$this->vertexShaderName_")]
    public static partial UTF8String RenderPathCommand_GetVertexShaderName([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->vertexShaderName_ = $1")]
    public static partial void RenderPathCommand_SetVertexShaderName([CppType("RenderPathCommand*")] NativePtr command, UTF8String value);
    [CppBind(Expression = "$this->pixelShaderName_")]
    public static partial UTF8String RenderPathCommand_GetPixelShaderName([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->pixelShaderName_ = $1")]
    public static partial void RenderPathCommand_SetPixelShaderName([CppType("RenderPathCommand*")] NativePtr command, UTF8String value);
    /// <summary>
    /// Each stage's defines are one string that every set call replaces whole. To add a single
    /// define, read the current string, edit it and write it back.
    /// </summary>
    [CppBind(Expression = "$this->vertexShaderDefines_")]
    public static partial UTF8String RenderPathCommand_GetVertexShaderDefines([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->vertexShaderDefines_ = $1")]
    public static partial void RenderPathCommand_SetVertexShaderDefines([CppType("RenderPathCommand*")] NativePtr command, UTF8String value);
    [CppBind(Expression = "$this->pixelShaderDefines_")]
    public static partial UTF8String RenderPathCommand_GetPixelShaderDefines([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->pixelShaderDefines_ = $1")]
    public static partial void RenderPathCommand_SetPixelShaderDefines([CppType("RenderPathCommand*")] NativePtr command, UTF8String value);

    /// <summary>
    /// Unlike the enum members, ClearTargetFlags is converted explicitly in both directions:
    /// static_cast&lt;unsigned&gt; on read and construction from the uint on write. Several flags
    /// therefore travel together as bits in one value; for example, two flags with bit values 1 and
    /// 2 are passed as 3.
    /// </summary>
    [CppBind(Expression = "static_cast<unsigned>($this->clearFlags_)")]
    public static partial uint /* ClearTargetFlags */ RenderPathCommand_GetClearFlags([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->clearFlags_ = ClearTargetFlags($1)")]
    public static partial void RenderPathCommand_SetClearFlags([CppType("RenderPathCommand*")] NativePtr command, uint /* ClearTargetFlags */ value);
    /// <summary>
    /// Setting a clear value does not change clearFlags, so the value only matters once
    /// RenderPathCommand_SetClearFlags selects the matching flag.
    /// </summary>
    [CppBind(Expression = "$this->clearColor_")]
    public static partial Color RenderPathCommand_GetClearColor([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->clearColor_ = $1")]
    public static partial void RenderPathCommand_SetClearColor([CppType("RenderPathCommand*")] NativePtr command, Color value);
    /// <summary>
    /// The depth is assigned as the raw float, with no clamping in this template.
    /// </summary>
    [CppBind(Expression = "$this->clearDepth_")]
    public static partial float RenderPathCommand_GetClearDepth([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->clearDepth_ = $1")]
    public static partial void RenderPathCommand_SetClearDepth([CppType("RenderPathCommand*")] NativePtr command, float value);
    /// <summary>
    /// The stencil value is a uint assigned as is, with no masking in this template.
    /// </summary>
    [CppBind(Expression = "$this->clearStencil_")]
    public static partial uint RenderPathCommand_GetClearStencil([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->clearStencil_ = $1")]
    public static partial void RenderPathCommand_SetClearStencil([CppType("RenderPathCommand*")] NativePtr command, uint value);
    /// <summary>
    /// Blend mode follows the enum pattern: a plain read, static_cast&lt;BlendMode&gt; on write,
    /// and no range check on the uint.
    /// </summary>
    [CppBind(Expression = "$this->blendMode_")]
    public static partial uint RenderPathCommand_GetBlendMode([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->blendMode_ = static_cast<BlendMode>($1)")]
    public static partial void RenderPathCommand_SetBlendMode([CppType("RenderPathCommand*")] NativePtr command, uint value);
    /// <summary>
    /// RenderPath_SetEnabled and RenderPath_ToggleEnabled also write this per-command switch for
    /// every command whose tag matches.
    /// </summary>
    [CppBind(Expression = "$this->enabled_")]
    public static partial bool RenderPathCommand_GetEnabled([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->enabled_ = $1")]
    public static partial void RenderPathCommand_SetEnabled([CppType("RenderPathCommand*")] NativePtr command, bool value);
    /// <summary>
    /// Each bool flag from here on is one member read and assigned directly, so setting it does not
    /// touch the other flags.
    /// </summary>
    [CppBind(Expression = "$this->useFogColor_")]
    public static partial bool RenderPathCommand_GetUseFogColor([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->useFogColor_ = $1")]
    public static partial void RenderPathCommand_SetUseFogColor([CppType("RenderPathCommand*")] NativePtr command, bool value);
    [CppBind(Expression = "$this->markToStencil_")]
    public static partial bool RenderPathCommand_GetMarkToStencil([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->markToStencil_ = $1")]
    public static partial void RenderPathCommand_SetMarkToStencil([CppType("RenderPathCommand*")] NativePtr command, bool value);
    [CppBind(Expression = "$this->useLitBase_")]
    public static partial bool RenderPathCommand_GetUseLitBase([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->useLitBase_ = $1")]
    public static partial void RenderPathCommand_SetUseLitBase([CppType("RenderPathCommand*")] NativePtr command, bool value);
    [CppBind(Expression = "$this->vertexLights_")]
    public static partial bool RenderPathCommand_GetVertexLights([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->vertexLights_ = $1")]
    public static partial void RenderPathCommand_SetVertexLights([CppType("RenderPathCommand*")] NativePtr command, bool value);
    /// <summary>
    /// The event name is stored like the other text members; this template does not check it
    /// against the command type.
    /// </summary>
    [CppBind(Expression = "$this->eventName_")]
    public static partial UTF8String RenderPathCommand_GetEventName([CppType("RenderPathCommand*")] NativePtr command);
    [CppBind(Expression = "$this->eventName_ = $1")]
    public static partial void RenderPathCommand_SetEventName([CppType("RenderPathCommand*")] NativePtr command, UTF8String value);


    /// <summary>
    /// Texture names are keyed by a TextureUnit passed as uint. CppType gives the generator the
    /// native parameter type, so the uint must be a valid TextureUnit value.
    /// </summary>
    public static partial void RenderPathCommand_SetTextureName([CppType("RenderPathCommand*")] NativePtr command,
        [CppType("TextureUnit")] uint unit, UTF8String name);
    public static partial UTF8String RenderPathCommand_GetTextureName([CppType("RenderPathCommand*")] NativePtr command,
        [CppType("TextureUnit")] uint unit);

    /// <summary>
    /// Outputs form an indexed list: the count setter sizes it, and the other output functions
    /// address entries by position.
    /// </summary>
    public static partial void RenderPathCommand_SetNumOutputs([CppType("RenderPathCommand*")] NativePtr command, uint count);
    public static partial uint RenderPathCommand_GetNumOutputs([CppType("RenderPathCommand*")] NativePtr command);
    /// <summary>
    /// SetOutput writes an entry's name and CubeMapFace together, while SetOutputName and
    /// SetOutputFace each change one half of the pair.
    /// </summary>
    public static partial void RenderPathCommand_SetOutput([CppType("RenderPathCommand*")] NativePtr command, uint index,
        UTF8String name, [CppType("CubeMapFace")] uint face);
    public static partial void RenderPathCommand_SetOutputName([CppType("RenderPathCommand*")] NativePtr command,
        uint index, UTF8String name);
    public static partial void RenderPathCommand_SetOutputFace([CppType("RenderPathCommand*")] NativePtr command,
        uint index, [CppType("CubeMapFace")] uint face);
    public static partial UTF8String RenderPathCommand_GetOutputName([CppType("RenderPathCommand*")] NativePtr command,
        uint index);
    public static partial uint RenderPathCommand_GetOutputFace([CppType("RenderPathCommand*")] NativePtr command,
        uint index);
    /// <summary>
    /// The depth-stencil target is a single name rather than an indexed entry, so it is kept apart
    /// from the outputs list.
    /// </summary>
    public static partial void RenderPathCommand_SetDepthStencilName([CppType("RenderPathCommand*")] NativePtr command,
        UTF8String name);
    public static partial UTF8String RenderPathCommand_GetDepthStencilName([CppType("RenderPathCommand*")] NativePtr command);

    /// <summary>
    /// Every shader-parameter setter shares this template, which wraps $2 in a Variant and stores
    /// it under the name in $1. The C# method name only picks which Variant constructor runs; for
    /// example, SetShaderParameterVector3(command, name, new Vector3(1, 2, 3)) stores a Vector3
    /// Variant.
    /// </summary>
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPathCommand_SetShaderParameterFloat([CppType("RenderPathCommand*")] NativePtr command, UTF8String name,
        float value);
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPathCommand_SetShaderParameterInt([CppType("RenderPathCommand*")] NativePtr command, UTF8String name,
        int value);
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPathCommand_SetShaderParameterBool([CppType("RenderPathCommand*")] NativePtr command, UTF8String name,
        bool value);
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPathCommand_SetShaderParameterVector2([CppType("RenderPathCommand*")] NativePtr command, UTF8String name,
        Vector2 value);
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPathCommand_SetShaderParameterVector3([CppType("RenderPathCommand*")] NativePtr command, UTF8String name,
        Vector3 value);
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPathCommand_SetShaderParameterVector4([CppType("RenderPathCommand*")] NativePtr command, UTF8String name,
        Vector4 value);
    /// <summary>
    /// The Color overload goes through the same Variant wrapping, so a parameter set here is
    /// replaced by any later setter called with the same name, whatever its type.
    /// </summary>
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPathCommand_SetShaderParameterColor([CppType("RenderPathCommand*")] NativePtr command, UTF8String name,
        Color value);
    /// <summary>
    /// Removal takes only the name, because every stored parameter is a Variant regardless of which
    /// setter created it.
    /// </summary>
    public static partial void RenderPathCommand_RemoveShaderParameter([CppType("RenderPathCommand*")] NativePtr command,
        UTF8String name);
}
