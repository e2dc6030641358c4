/*
 * Declares the WebAssembly imports through which managed code builds and edits Urho3D RenderPath
 * objects. The attributes here apply to the whole partial class, including its command and
 * viewport parts, and IncludeCode supplies the C++ headers the generated glue compiles against.
 * Objects cross as NativePtr values, and CppType names their C++ pointer type. A typical sequence
 * creates or clones a path, loads or appends XML, adds render targets and commands, then edits
 * each command through the pointer the command functions return. Members marked CppManual have
 * hand-written native code.
 */
using System;
using System.Drawing;
using System.Numerics;
using CodeGenerator;
using EngineCommon;
using EngineInterface;
using BELRAVEL;

namespace UrhoClientInterfaceDefinition;

[CppAutoBind(IncludeCode = """
             #include <Urho3D/Graphics/RenderPath.h>
             #include <Urho3D/Graphics/GraphicsDefs.h>
             #include <Urho3D/Core/Variant.h>
             #include <Urho3D/Math/Color.h>
             using namespace Urho3D;
             """)]
[WasmImport(Module = "BELRAVELImportRenderPath")]
internal partial class BELRAVELImportRenderPath
{
    /// <summary>
    /// Create and Clone each return a new RenderPath pointer. Clone copies the given path's render
    /// targets and commands, so later edits to the copy leave the source unchanged.
    /// </summary>
    [CppManual]
    [return: CppType("RenderPath*")]
    public static partial NativePtr RenderPath_Create();
    [CppManual]
    [return: CppType("RenderPath*")]
    public static partial NativePtr RenderPath_Clone([CppType("RenderPath*")] NativePtr renderPath);
    /// <summary>
    /// Urho3D's RenderPath is reference counted. Every AddRef needs a matching ReleaseRef, and once
    /// the last reference is released the pointer must not be used again.
    /// </summary>
    [CppManual]
    public static partial void RenderPath_AddRef([CppType("RenderPath*")] NativePtr renderPath);
    [CppManual]
    public static partial void RenderPath_ReleaseRef([CppType("RenderPath*")] NativePtr renderPath);

    /// <summary>
    /// The FromFile variants take a path string and the FromXml variants an already loaded XMLFile.
    /// Load replaces the path's contents while Append adds to them, and each returns whether it
    /// succeeded.
    /// </summary>
    [CppManual]
    public static partial bool RenderPath_LoadFromFile([CppType("RenderPath*")] NativePtr renderPath, UTF8String path);
    [CppManual]
    public static partial bool RenderPath_AppendFromFile([CppType("RenderPath*")] NativePtr renderPath, UTF8String path);
    [CppManual]
    public static partial bool RenderPath_LoadFromXml([CppType("RenderPath*")] NativePtr renderPath,
        [CppType("XMLFile*")] NativePtr file);
    [CppManual]
    public static partial bool RenderPath_AppendFromXml([CppType("RenderPath*")] NativePtr renderPath,
        [CppType("XMLFile*")] NativePtr file);

    /// <summary>
    /// Tag operations act on every render target and command whose tag matches. SetEnabled writes
    /// all of them, ToggleEnabled flips each one, IsEnabled reports whether any match is enabled,
    /// and IsAdded reports whether any match exists.
    /// </summary>
    public static partial void RenderPath_SetEnabled([CppType("RenderPath*")] NativePtr renderPath, UTF8String tag, bool active);
    public static partial bool RenderPath_IsEnabled([CppType("RenderPath*")] NativePtr renderPath, UTF8String tag);
    public static partial bool RenderPath_IsAdded([CppType("RenderPath*")] NativePtr renderPath, UTF8String tag);
    public static partial void RenderPath_ToggleEnabled([CppType("RenderPath*")] NativePtr renderPath, UTF8String tag);

    /// <summary>
    /// Both the by-name and by-index functions map to the native name RemoveRenderTarget, so C++
    /// overload resolution chooses the version from the second argument's type, string or unsigned.
    /// </summary>
    [CppBind(MethodName = "RemoveRenderTarget")]
    public static partial void RenderPath_RemoveRenderTargetByName([CppType("RenderPath*")] NativePtr renderPath, UTF8String name);
    [CppBind(MethodName = "RemoveRenderTarget")]
    public static partial void RenderPath_RemoveRenderTargetByIndex([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppBind(MethodName = "RemoveRenderTargets")]
    public static partial void RenderPath_RemoveRenderTargetsByTag([CppType("RenderPath*")] NativePtr renderPath, UTF8String tag);
    /// <summary>
    /// Removing by index moves every later command down one place, so indexes and command pointers
    /// taken before the call may no longer refer to the same command.
    /// </summary>
    public static partial void RenderPath_RemoveCommand([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppBind(MethodName = "RemoveCommands")]
    public static partial void RenderPath_RemoveCommandsByTag([CppType("RenderPath*")] NativePtr renderPath, UTF8String tag);

    public static partial void RenderPath_SetCommandLoopCount([CppType("RenderPath*")] NativePtr renderPath, UTF8String tag,
        int loopCount);
    public static partial int RenderPath_GetCommandLoopCount([CppType("RenderPath*")] NativePtr renderPath, UTF8String tag);

    /// <summary>
    /// Every render target field is passed in one call. Width and height arrive as separate floats
    /// but come back together as the Vector2 from GetRenderTargetSize, and sizeMode decides what
    /// they mean.
    /// </summary>
    [CppManual]
    public static partial void RenderPath_AddRenderTarget([CppType("RenderPath*")] NativePtr renderPath, UTF8String name,
        UTF8String tag, uint format, float width, float height, [CppType("RenderTargetSizeMode")] uint sizeMode,
        int multiSample, bool autoResolve, bool enabled, bool cubemap, bool filtered, bool sRGB, bool persistent,
        bool computeWrite);
    /// <summary>
    /// SetRenderTarget overwrites the whole entry at index. To change one field, read the others
    /// through the GetRenderTarget getters and pass them back unchanged.
    /// </summary>
    [CppManual]
    public static partial void RenderPath_SetRenderTarget([CppType("RenderPath*")] NativePtr renderPath, uint index,
        UTF8String name, UTF8String tag, uint format, float width, float height,
        [CppType("RenderTargetSizeMode")] uint sizeMode, int multiSample, bool autoResolve, bool enabled, bool cubemap,
        bool filtered, bool sRGB, bool persistent, bool computeWrite);
    /// <summary>
    /// Each getter below returns the field of the render target at index that matches one
    /// AddRenderTarget parameter; loop below GetNumRenderTargets to visit every target.
    /// </summary>
    [CppManual]
    public static partial uint RenderPath_GetNumRenderTargets([CppType("RenderPath*")] NativePtr renderPath);
    [CppManual]
    public static partial UTF8String RenderPath_GetRenderTargetName([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppManual]
    public static partial UTF8String RenderPath_GetRenderTargetTag([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppManual]
    public static partial uint RenderPath_GetRenderTargetFormat([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppManual]
    public static partial Vector2 RenderPath_GetRenderTargetSize([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppManual]
    public static partial uint RenderPath_GetRenderTargetSizeMode([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppManual]
    public static partial int RenderPath_GetRenderTargetMultiSample([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppManual]
    public static partial bool RenderPath_GetRenderTargetAutoResolve([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppManual]
    public static partial bool RenderPath_GetRenderTargetEnabled([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppManual]
    public static partial bool RenderPath_GetRenderTargetCubemap([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppManual]
    public static partial bool RenderPath_GetRenderTargetFiltered([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppManual]
    public static partial bool RenderPath_GetRenderTargetSRGB([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppManual]
    public static partial bool RenderPath_GetRenderTargetPersistent([CppType("RenderPath*")] NativePtr renderPath, uint index);
    [CppManual]
    public static partial bool RenderPath_GetRenderTargetComputeWrite([CppType("RenderPath*")] NativePtr renderPath, uint index);

    /// <summary>
    /// Path-level parameters use the same Variant wrapping as the RenderPathCommand setters but go
    /// through the RenderPath's own SetShaderParameter rather than a single command's.
    /// </summary>
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPath_SetShaderParameterFloat([CppType("RenderPath*")] NativePtr renderPath, UTF8String name,
        float value);
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPath_SetShaderParameterInt([CppType("RenderPath*")] NativePtr renderPath, UTF8String name,
        int value);
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPath_SetShaderParameterBool([CppType("RenderPath*")] NativePtr renderPath, UTF8String name,
        bool value);
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPath_SetShaderParameterVector2([CppType("RenderPath*")] NativePtr renderPath, UTF8String name,
        Vector2 value);
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPath_SetShaderParameterVector3([CppType("RenderPath*")] NativePtr renderPath, UTF8String name,
        Vector3 value);
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPath_SetShaderParameterVector4([CppType("RenderPath*")] NativePtr renderPath, UTF8String name,
        Vector4 value);
    [CppBind(Expression = "$this->SetShaderParameter($1, Variant($2))")]
    public static partial void RenderPath_SetShaderParameterColor([CppType("RenderPath*")] NativePtr renderPath, UTF8String name,
        Color value);

    /// <summary>
    /// Command pointers have no AddRef or ReleaseRef of their own, so a pointer from GetCommand
    /// depends on its path staying alive and its command list not changing.
    /// </summary>
    [CppManual]
    public static partial uint RenderPath_GetNumCommands([CppType("RenderPath*")] NativePtr renderPath);
    [CppManual]
    [return: CppType("RenderPathCommand*")]
    public static partial NativePtr RenderPath_GetCommand([CppType("RenderPath*")] NativePtr renderPath, uint index);
    /// <summary>
    /// These set only type, tag, pass, sortMode and enabled; every other member is then set through
    /// the RenderPathCommand_ setters on the returned pointer. Insert places the new command at
    /// index and moves later commands back one place.
    /// </summary>
    [CppManual]
    [return: CppType("RenderPathCommand*")]
    public static partial NativePtr RenderPath_AddCommandSimple([CppType("RenderPath*")] NativePtr renderPath,
        [CppType("RenderCommandType")] uint type, UTF8String tag, UTF8String pass,
        [CppType("RenderCommandSortMode")] uint sortMode, bool enabled);
    [CppManual]
    [return: CppType("RenderPathCommand*")]
    public static partial NativePtr RenderPath_InsertCommandSimple([CppType("RenderPath*")] NativePtr renderPath, uint index,
        [CppType("RenderCommandType")] uint type, UTF8String tag, UTF8String pass,
        [CppType("RenderCommandSortMode")] uint sortMode, bool enabled);
}
