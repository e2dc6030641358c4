/*
 * Lets managed code ask the 2D renderer whether a drawable is visible, and add or remove
 * drawables. Each call forwards two native pointers over the shared UnmanagedMemoryStack using the
 * save-Top, push, call, pop, restore sequence, with Top rewound in finally.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;

namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// The IncludeCode string is C++ source that pulls in the Urho3D Drawable2D and Renderer2D
    /// headers. The Drawable2D* type named in the CppType annotations below comes from those
    /// headers.
    /// </summary>
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/Drawable2D.h>\r\n#include <Urho3D/Urho2D/Renderer2D.h>\r\nusing namespace Urho3D;")]
    [WasmImport(Module = "BELRAVELImportRenderer2D")]
    // ReSharper disable once ClassNeverInstantiated.Global
    internal class BELRAVELImportRenderer2DShared
    {
        [DllImport("BELRAVELImportRenderer2D")]
        [WasmImportLinkage]
        private static extern void Renderer2D_AddDrawable_Import();

        [DllImport("BELRAVELImportRenderer2D")]
        [WasmImportLinkage]
        private static extern void Renderer2D_CheckVisibility_Import();

        [DllImport("BELRAVELImportRenderer2D")]
        [WasmImportLinkage]
        private static extern void Renderer2D_RemoveDrawable_Import();

        /// <summary>
        /// The renderer pointer is pushed before the drawable pointer, and all three wrappers keep
        /// that order. The drawable is an untyped NativePtr here but is declared as Drawable2D* for
        /// the C++ binding.
        /// </summary>
        public static bool Renderer2D_CheckVisibility(NativePtr renderer2D, [CppType("Drawable2D*")] NativePtr drawable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref renderer2D);
                stack.Push<NativePtr>(ref drawable);
                stack.Call(Renderer2D_CheckVisibility_Import, top);
                // The visibility answer comes back as a single bool, popped from the frame that
                // begins at the saved Top.
                stack.Pop<bool>(out bool result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static void Renderer2D_AddDrawable(NativePtr renderer2D, [CppType("Drawable2D*")] NativePtr drawable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref renderer2D);
                stack.Push<NativePtr>(ref drawable);
                stack.Call(Renderer2D_AddDrawable_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static void Renderer2D_RemoveDrawable(NativePtr renderer2D, [CppType("Drawable2D*")] NativePtr drawable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref renderer2D);
                stack.Push<NativePtr>(ref drawable);
                stack.Call(Renderer2D_RemoveDrawable_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
