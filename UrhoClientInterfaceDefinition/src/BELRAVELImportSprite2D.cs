#pragma warning disable 1591

namespace UrhoClientInterfaceDefinition
{
using System.Runtime.InteropServices;
using EngineCommon;
using System.Runtime.CompilerServices;
using BELRAVEL.Extension;
using CodeGenerator;

/// <summary>
/// The same module name appears in WasmImport and in each DllImport, so the entry points are named
/// identically whether they link as WebAssembly imports or load from a native library. IncludeCode
/// holds the C++ headers and namespace directive handed to CppAutoBind.
/// </summary>
[WasmImport(Module="BELRAVELImportSprite2D")]
[CppAutoBind(IncludeCode=
    "#include <Urho3D/Urho2D/Sprite2D.h>\r\n" +
    "#include <Urho3D/Urho2D/SpriteSheet2D.h>\r\n" +
    "#include <Urho3D/Graphics/Texture2D.h>\r\n" +
    "using namespace Urho3D;")]
internal class BELRAVELImportSprite2D
{
    /// <summary>
    /// Every import here returns void and takes nothing. WasmImportLinkage lets it bind as a
    /// WebAssembly import, and the real arguments and result travel on the UnmanagedMemoryStack
    /// instead of the call signature.
    /// </summary>
    [WasmImportLinkage]
    [DllImport("BELRAVELImportSprite2D", EntryPoint="Sprite2D_GetHotSpot_Import")]
    private static extern void Sprite2D_GetHotSpot_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSprite2D", EntryPoint="Sprite2D_GetOffset_Import")]
    private static extern void Sprite2D_GetOffset_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSprite2D", EntryPoint="Sprite2D_GetRectangle_Import")]
    private static extern void Sprite2D_GetRectangle_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSprite2D", EntryPoint="Sprite2D_GetSpriteSheet_Import")]
    private static extern void Sprite2D_GetSpriteSheet_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSprite2D", EntryPoint="Sprite2D_GetTexture_Import")]
    private static extern void Sprite2D_GetTexture_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSprite2D", EntryPoint="Sprite2D_GetTextureEdgeOffset_Import")]
    private static extern void Sprite2D_GetTextureEdgeOffset_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSprite2D", EntryPoint="Sprite2D_SetHotSpot_Import")]
    private static extern void Sprite2D_SetHotSpot_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSprite2D", EntryPoint="Sprite2D_SetOffset_Import")]
    private static extern void Sprite2D_SetOffset_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSprite2D", EntryPoint="Sprite2D_SetRectangle_Import")]
    private static extern void Sprite2D_SetRectangle_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSprite2D", EntryPoint="Sprite2D_SetSpriteSheet_Import")]
    private static extern void Sprite2D_SetSpriteSheet_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSprite2D", EntryPoint="Sprite2D_SetTexture_Import")]
    private static extern void Sprite2D_SetTexture_Import();

    [WasmImportLinkage]
    [DllImport("BELRAVELImportSprite2D", EntryPoint="Sprite2D_SetTextureEdgeOffset_Import")]
    private static extern void Sprite2D_SetTextureEdgeOffset_Import();

    /// <summary>
    /// Pushes sprite first and texture second, then calls the import with the saved height. CppType
    /// marks texture as a Texture2D pointer for the binding, since NativePtr alone carries no C++
    /// type.
    /// </summary>
    public static void Sprite2D_SetTexture(NativePtr sprite, [CppType("Texture2D*")] NativePtr texture)
    {
        var stack = UnmanagedMemoryStack.Instance;
        // Top is captured before any push so the finally block can drop this call's whole frame,
        // even if Push or Call throws. Without the reset, the shared stack would keep one frame
        // per call.
        int top = stack.Top;
        try {
            stack.Push(ref sprite);
            stack.Push(ref texture);
            stack.Call(Sprite2D_SetTexture_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// The IntRect is pushed by reference as a whole struct after the sprite pointer, giving a
    /// two-entry frame like the other setters.
    /// </summary>
    public static void Sprite2D_SetRectangle(NativePtr sprite, IntRect rectangle)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref sprite);
            stack.Push(ref rectangle);
            stack.Call(Sprite2D_SetRectangle_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Same frame shape as SetRectangle, with a Vector2 in place of the rectangle: sprite pointer,
    /// then the value, then Call with the saved height.
    /// </summary>
    public static void Sprite2D_SetHotSpot(NativePtr sprite, Vector2 hotSpot)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref sprite);
            stack.Push(ref hotSpot);
            stack.Call(Sprite2D_SetHotSpot_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    public static void Sprite2D_SetOffset(NativePtr sprite, IntVector2 offset)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref sprite);
            stack.Push(ref offset);
            stack.Call(Sprite2D_SetOffset_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Here offset is a float pushed by ref, unlike SetOffset, whose offset is an IntVector2. The
    /// two setters share a parameter name but reach different imports.
    /// </summary>
    public static void Sprite2D_SetTextureEdgeOffset(NativePtr sprite, float offset)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref sprite);
            stack.Push(ref offset);
            stack.Call(Sprite2D_SetTextureEdgeOffset_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// spriteSheet is pushed after sprite, so swapping the two arguments at a call site changes
    /// which pointer lands in which slot of the frame.
    /// </summary>
    public static void Sprite2D_SetSpriteSheet(NativePtr sprite, [CppType("SpriteSheet2D*")] NativePtr spriteSheet)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref sprite);
            stack.Push(ref spriteSheet);
            stack.Call(Sprite2D_SetSpriteSheet_Import, top);
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Getters push only the sprite, call, and then pop the return value. The pop happens inside
    /// try, so the value is read before finally resets Top.
    /// </summary>
    [return: CppType("Texture2D*")]
    public static NativePtr Sprite2D_GetTexture(NativePtr sprite)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref sprite);
            stack.Call(Sprite2D_GetTexture_Import, top);
            NativePtr _rv;
            // Pop is given top, the height from before this call's pushes, which is the same
            // reference point Call received.
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    public static IntRect Sprite2D_GetRectangle(NativePtr sprite)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref sprite);
            stack.Call(Sprite2D_GetRectangle_Import, top);
            IntRect _rv;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Returns the hot spot by value as a Vector2 copied off the stack, so later changes on the
    /// native side do not alter the returned struct.
    /// </summary>
    public static Vector2 Sprite2D_GetHotSpot(NativePtr sprite)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref sprite);
            stack.Call(Sprite2D_GetHotSpot_Import, top);
            Vector2 _rv;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    public static IntVector2 Sprite2D_GetOffset(NativePtr sprite)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref sprite);
            stack.Call(Sprite2D_GetOffset_Import, top);
            IntVector2 _rv;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    public static float Sprite2D_GetTextureEdgeOffset(NativePtr sprite)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref sprite);
            stack.Call(Sprite2D_GetTextureEdgeOffset_Import, top);
            // The zero start value is only a default; Pop's out parameter assigns _rv before it is
            // returned.
            float _rv = 0;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }

    /// <summary>
    /// Returns the sheet as a NativePtr; the CppType on the return marks it as a SpriteSheet2D
    /// pointer for the binding.
    /// </summary>
    [return: CppType("SpriteSheet2D*")]
    public static NativePtr Sprite2D_GetSpriteSheet(NativePtr sprite)
    {
        var stack = UnmanagedMemoryStack.Instance;
        int top = stack.Top;
        try {
            stack.Push(ref sprite);
            stack.Call(Sprite2D_GetSpriteSheet_Import, top);
            NativePtr _rv;
            stack.Pop(out _rv, top);
            return _rv;
        }
        finally {
            stack.Top = top;
        }
    }
}

}
