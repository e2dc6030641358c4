/*
 * Wraps a native Renderer2D material lookup: the three arguments go onto a shared unmanaged stack,
 * a parameterless import is invoked, and the returned material pointer is popped off before the
 * stack is restored.
 */
using CodeGenerator;
using EngineCommon;
using EngineInterface;
using BELRAVEL.Extension;
using System;
using System.Runtime.InteropServices;
using static System.Net.Mime.MediaTypeNames;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

#nullable enable


namespace UrhoClientInterfaceDefinition
{
    [WasmImport(Module = "BELRAVELImportRenderer2D")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/Drawable2D.h>\r\n#include <Urho3D/Urho2D/Renderer2D.h>\r\nusing namespace Urho3D;")]
    internal class BELRAVELImportRenderer2D
    {
        [DllImport("BELRAVELImportRenderer2D", EntryPoint = "Renderer2D_GetMaterial_Import")]
        [WasmImportLinkage]
        private static extern void Renderer2D_GetMaterial_Import();

        [return: CppType("Material*")]
        public static NativePtr Renderer2D_GetMaterial(NativePtr renderer2D, [CppType("Texture2D*")] NativePtr texture, BlendMode blendMode)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            // The saved top marks this call's frame; Call and Pop take it, and the finally block
            // resets to it.
            int top = stack.Top;
            try
            {
                // Pushed in parameter order, renderer first; reordering would change the layout
                // handed to the import.
                stack.Push<NativePtr>(ref renderer2D);
                stack.Push<NativePtr>(ref texture);
                stack.Push<BlendMode>(ref blendMode);
                stack.Call(new Action(Renderer2D_GetMaterial_Import), top);
                stack.Pop<NativePtr>(out NativePtr material, top);
                return material;
            }
            finally
            {
                // Runs even when Call or Pop throws, so the frame never leaks onto the shared
                // stack.
                stack.Top = top;
            }
        }
    }
}
