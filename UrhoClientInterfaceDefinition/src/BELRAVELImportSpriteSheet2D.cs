/*
 * Lets managed code set and read a sprite sheet's texture, look up a sprite by name, and define a
 * new named sprite region. Every wrapper follows the shared UnmanagedMemoryStack frame pattern:
 * save Top, push the sheet pointer followed by the arguments, call the parameterless import with
 * the saved height, pop any result, and restore Top in finally.
 */
#pragma warning disable 1591

namespace UrhoClientInterfaceDefinition
{
using System.Runtime.InteropServices;
using EngineCommon;
using System.Runtime.CompilerServices;
using BELRAVEL.Extension;
using CodeGenerator;

/// <summary>
/// IncludeCode lists both the sprite sheet and texture headers because the texture accessors pass
/// Texture2D pointers.
/// </summary>
[WasmImport(Module="BELRAVELImportSpriteSheet2D")]
[CppAutoBind(IncludeCode=
    "#include <Urho3D/Urho2D/SpriteSheet2D.h>\r\n" +
    "#include <Urho3D/Graphics/Texture2D.h>\r\n" +
    "using namespace Urho3D;")]
internal class BELRAVELImportSpriteSheet2D
{
    [WasmImportLinkage]
    [DllImport("BELRAVELImportSpriteSheet2D", EntryPoint="SpriteSheet2D_DefineSprite_Import")]
    private static extern void SpriteSheet2D_DefineSprite_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSpriteSheet2D", EntryPoint="SpriteSheet2D_GetSprite_Import")]
    private static extern void SpriteSheet2D_GetSprite_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSpriteSheet2D", EntryPoint="SpriteSheet2D_GetTexture_Import")]
    private static extern void SpriteSheet2D_GetTexture_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSpriteSheet2D", EntryPoint="SpriteSheet2D_SetTexture_Import")]
    private static extern void SpriteSheet2D_SetTexture_Import();

    public static void SpriteSheet2D_SetTexture(NativePtr spriteSheet, [CppType("Texture2D*")] NativePtr texture)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref spriteSheet);
            stack.Push(ref texture);
            stack.Call(SpriteSheet2D_SetTexture_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Only the sheet pointer is pushed; the texture pointer comes back through Pop and is returned
    /// as an untyped NativePtr.
    /// </summary>
    [return: CppType("Texture2D*")]
    public static NativePtr SpriteSheet2D_GetTexture(NativePtr spriteSheet)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref spriteSheet);
            stack.Call(SpriteSheet2D_GetTexture_Import, top);
            NativePtr _rv;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The returned Sprite2D pointer can be passed as the sprite argument of the
    /// BELRAVELImportSprite2D wrappers.
    /// </summary>
    [return: CppType("Sprite2D*")]
    public static NativePtr SpriteSheet2D_GetSprite(NativePtr spriteSheet, UTF8String name)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref spriteSheet);
            // The name goes through the Push overload without ref, unlike the struct and pointer
            // arguments, which are pushed by reference.
            stack.Push(name);
            stack.Call(SpriteSheet2D_GetSprite_Import, top);
            NativePtr _rv;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Five values are pushed in parameter order: sheet, name, rectangle, hot spot, then
    /// originSize. Nothing is popped, so this wrapper reports no outcome for the definition.
    /// </summary>
    public static void SpriteSheet2D_DefineSprite(NativePtr spriteSheet, UTF8String name, IntRect rectangle, Vector2 hotSpot, IntVector2 originSize)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref spriteSheet);
            stack.Push(name);
            stack.Push(ref rectangle);
            stack.Push(ref hotSpot);
            stack.Push(ref originSize);
            stack.Call(SpriteSheet2D_DefineSprite_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }
}

}
