/*
 * Declares hand-written native bindings that read and replace a Urho3D Viewport's RenderPath, so
 * paths built with the other BELRAVELImportRenderPath functions can be attached.
 */
using System.Numerics;
using CodeGenerator;
using EngineCommon;
using EngineInterface;
using BELRAVEL;

namespace UrhoClientInterfaceDefinition;

internal partial class BELRAVELImportRenderPath
{
    [CppManual]
    [return: CppType("RenderPath*")]
    public static partial NativePtr Viewport_GetRenderPath([CppType("Viewport*")] NativePtr viewport);
    [CppManual]
    public static partial void Viewport_SetRenderPath([CppType("Viewport*")] NativePtr viewport,
        [CppType("RenderPath*")] NativePtr renderPath);
}
