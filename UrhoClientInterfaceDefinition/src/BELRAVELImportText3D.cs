/*
 * Exposes the native 3D text object's properties to managed code as static wrappers over imported
 * native functions. Each wrapper passes its arguments and result through one shared unmanaged
 * memory stack instead of through the import signature. A wrapper records the stack's top, pushes
 * the text3D handle and then any further arguments in parameter order, and calls the import with
 * the recorded top. Getters then pop the result relative to that same top. A finally block always
 * resets the top to the recorded value, so the stack is left as it was found, even when the call
 * throws.
 */
using CodeGenerator;
using EngineCommon;
using System.Drawing;
using System.Numerics;
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The module name in WasmImport matches the library named by every DllImport below. The
    /// CppAutoBind attribute carries C++ include and namespace text naming Urho3D's Text3D header,
    /// so the native side of each binding works against that class.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportText3D")]
    [CppAutoBind(IncludeCode = """
#include <Urho3D/UI/Text3D.h>
using namespace Urho3D;
""")]
    class BELRAVELImportText3D
    {
        /// <summary>
        /// Every import is declared as void with no parameters. Arguments and results never travel
        /// through these signatures; they live in the shared unmanaged stack that the wrappers fill
        /// before calling and read afterwards.
        /// </summary>
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetCharPosition_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetCharSize_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetCornerColor_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetEffectColor_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetEffectDepthBias_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetEffectRoundStroke_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetEffectShadowOffset_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetEffectStrokeThickness_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetFaceCameraMode_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetFontSize_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetHeight_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetHorizontalAlignment_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetMaterial_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetNumChars_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetNumRows_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetOpacity_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetRowHeight_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetRowSpacing_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetRowWidth_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetText_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetTextAlignment_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetTextEffect_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetVerticalAlignment_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetWidth_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_GetWordwrap_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_IsFixedScreenSize_Import();
        /// <summary>
        /// Sets horizontal and vertical alignment in a single native call; the wrapper pushes the
        /// horizontal value before the vertical one.
        /// </summary>
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetAlignment_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetColor_Import();
        /// <summary>
        /// Takes a corner together with a color, unlike the whole-object color setter declared just
        /// above it.
        /// </summary>
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetCornerColor_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetEffectColor_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetEffectDepthBias_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetEffectRoundStroke_Import();
        /// <summary>
        /// Only a setter exists for the effect shadow color; the effect color has both a getter and
        /// a setter.
        /// </summary>
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetEffectShadowColor_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetEffectShadowOffset_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetEffectStrokeThickness_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetFaceCameraMode_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetFixedScreenSize_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetFont_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetFontSize_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetHorizontalAlignment_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetMaterial_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetOpacity_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetRowSpacing_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetText_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetTextAlignment_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetTextEffect_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetVerticalAlignment_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetWidth_Import();
        [DllImport("BELRAVELImportText3D"), WasmImportLinkage]
        private static extern void Text3D_SetWordwrap_Import();

        // Returns true if the font is initialized properly
        public static bool Text3D_SetFont(NativePtr text3D, UTF8String fontName, float size)
        {
            // The stack is a process-wide singleton, so every wrapper in this class shares it, as
            // does any other code that uses the same instance.
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // Saving the top before any push marks where this call's frame begins. The same value
            // goes to Call and Pop, and it is written back in the finally block.
            var top = stack.Top;
            try
            {
                // The push order is the argument order the native side reads: handle first, then
                // the font name, then the size. Reordering these pushes would hand the native code
                // mismatched values.
                stack.Push(ref text3D);
                // The font name goes through the Push overload that takes the value itself, not a
                // ref like the numeric and handle arguments.
                stack.Push(fontName);
                stack.Push(ref size);
                // Passing the saved top tells the callee where this frame's arguments begin on the
                // shared stack.
                stack.Call(Text3D_SetFont_Import, top);

                // The bool result is popped from the frame starting at the saved top, after the
                // native call has written it there.
                bool ret = false;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                // Resetting the top in finally discards this frame's arguments and result whether
                // the call returned or threw, so repeated calls do not keep growing the stack.
                stack.Top = top;
            }
        }

        // Returns true if the font is initialized properly
        public static bool Text3D_SetFontSize(NativePtr text3D, float size)
        {
            // Same frame discipline as the font setter, but only the handle and the new size are
            // pushed; the font itself is not named.
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref size);
                // The bool popped below comes from the same frame, found through the top saved at
                // the start.
                stack.Call(Text3D_SetFontSize_Import, top);

                bool ret = false;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Getters push only the handle and then pop a value of their own return type; the float
        /// popped here is the size the native side wrote into the frame.
        /// </summary>
        public static float Text3D_GetFontSize(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetFontSize_Import, top);

                // The default here is replaced by the out parameter of Pop, so the value returned
                // is whatever Pop reads from the frame.
                float ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The material is an opaque native pointer; CppType marks it as a Material pointer for the
        /// native binding. It is pushed by ref exactly like the text3D handle.
        /// </summary>
        public static void Text3D_SetMaterial(NativePtr text3D, [CppType("Material*")] NativePtr material)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref material);
                stack.Call(Text3D_SetMaterial_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The return attribute tags the popped NativePtr as a Material pointer on the native side.
        /// The managed caller receives only the raw handle value.
        /// </summary>
        [return: CppType("Material*")]
        public static NativePtr Text3D_GetMaterial(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetMaterial_Import, top);

                NativePtr ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The text goes through the same by-value Push overload used for the font name, after the
        /// handle has been pushed.
        /// </summary>
        public static void Text3D_SetText(NativePtr text3D, UTF8String text)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(text);
                stack.Call(Text3D_SetText_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The text comes back as a UTF8String popped from this call's frame. The top is reset in
        /// finally right after the pop.
        /// </summary>
        public static UTF8String Text3D_GetText(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetText_Import, top);

                UTF8String ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Two arguments follow the handle, horizontal first and vertical second; swapping the
        /// pushes would swap the meanings on the native side.
        /// </summary>
        public static void Text3D_SetAlignment(NativePtr text3D, HorizontalAlignment horizontal, VerticalAlignment vertical)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref horizontal);
                stack.Push(ref vertical);
                stack.Call(Text3D_SetAlignment_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Sets only the horizontal alignment, pushing the handle and then the single enum value.
        /// </summary>
        public static void Text3D_SetHorizontalAlignment(NativePtr text3D, HorizontalAlignment align)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref align);
                stack.Call(Text3D_SetHorizontalAlignment_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops the horizontal alignment in the same HorizontalAlignment enum type the setters
        /// push.
        /// </summary>
        public static HorizontalAlignment Text3D_GetHorizontalAlignment(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetHorizontalAlignment_Import, top);

                HorizontalAlignment ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Counterpart of the horizontal setter for the vertical axis, with the same push order.
        /// </summary>
        public static void Text3D_SetVerticalAlignment(NativePtr text3D, VerticalAlignment align)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref align);
                stack.Call(Text3D_SetVerticalAlignment_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops a VerticalAlignment from the frame after the native call has run.
        /// </summary>
        public static VerticalAlignment Text3D_GetVerticalAlignment(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetVerticalAlignment_Import, top);

                VerticalAlignment ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Text alignment reuses the HorizontalAlignment enum, so it takes the same values as the
        /// horizontal alignment setter but goes to a separate import.
        /// </summary>
        public static void Text3D_SetTextAlignment(NativePtr text3D, HorizontalAlignment align)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref align);
                stack.Call(Text3D_SetTextAlignment_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads the text alignment back as a HorizontalAlignment, matching the type the setter
        /// pushes.
        /// </summary>
        public static HorizontalAlignment Text3D_GetTextAlignment(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetTextAlignment_Import, top);

                HorizontalAlignment ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The spacing is pushed as a float after the handle. Any validation of the value happens
        /// on the native side, not here.
        /// </summary>
        public static void Text3D_SetRowSpacing(NativePtr text3D, float spacing)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref spacing);
                stack.Call(Text3D_SetRowSpacing_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops the row spacing as a float from this call's frame.
        /// </summary>
        public static float Text3D_GetRowSpacing(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetRowSpacing_Import, top);

                float ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The flag is pushed by ref after the handle, the same way every bool argument in this
        /// class is passed.
        /// </summary>
        public static void Text3D_SetWordwrap(NativePtr text3D, bool enable)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref enable);
                stack.Call(Text3D_SetWordwrap_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The wrap state comes back as a bool popped from the frame at the saved top.
        /// </summary>
        public static bool Text3D_GetWordwrap(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetWordwrap_Import, top);

                bool ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The effect is an enum value pushed after the handle. Shadow and stroke settings further
        /// down are separate calls that each push their own value.
        /// </summary>
        public static void Text3D_SetTextEffect(NativePtr text3D, TextEffect textEffect)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref textEffect);
                stack.Call(Text3D_SetTextEffect_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops the current text effect as a TextEffect enum value.
        /// </summary>
        public static TextEffect Text3D_GetTextEffect(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetTextEffect_Import, top);

                TextEffect ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The offset is an integer two-component vector, pushed as a single value after the
        /// handle.
        /// </summary>
        public static void Text3D_SetEffectShadowOffset(NativePtr text3D, IntVector2 offset)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref offset);
                stack.Call(Text3D_SetEffectShadowOffset_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops an IntVector2 from the frame, so the result has whole-number components only.
        /// </summary>
        public static IntVector2 Text3D_GetEffectShadowOffset(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetEffectShadowOffset_Import, top);

                IntVector2 ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The thickness is pushed as an int; this wrapper does not clamp or otherwise check it.
        /// </summary>
        public static void Text3D_SetEffectStrokeThickness(NativePtr text3D, int thickness)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref thickness);
                stack.Call(Text3D_SetEffectStrokeThickness_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops the stroke thickness as an int.
        /// </summary>
        public static int Text3D_GetEffectStrokeThickness(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetEffectStrokeThickness_Import, top);

                int ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The round-stroke flag is pushed after the handle, like every other bool setter in this
        /// class.
        /// </summary>
        public static void Text3D_SetEffectRoundStroke(NativePtr text3D, bool roundStroke)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref roundStroke);
                stack.Call(Text3D_SetEffectRoundStroke_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops the round-stroke setting as a bool.
        /// </summary>
        public static bool Text3D_GetEffectRoundStroke(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetEffectRoundStroke_Import, top);

                bool ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes a Color after the handle. No matching getter is declared in this class, so a
        /// shadow color set here cannot be read back through these wrappers.
        /// </summary>
        public static void Text3D_SetEffectShadowColor(NativePtr text3D, Color shadowColor)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref shadowColor);
                stack.Call(Text3D_SetEffectShadowColor_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same two-value frame as the shadow color setter, with the handle first and then the
        /// color, but a separate import.
        /// </summary>
        public static void Text3D_SetEffectColor(NativePtr text3D, Color effectColor)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref effectColor);
                stack.Call(Text3D_SetEffectColor_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops the effect color into a Color value from this call's frame.
        /// </summary>
        public static Color Text3D_GetEffectColor(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetEffectColor_Import, top);

                Color ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The depth bias is a float pushed after the handle.
        /// </summary>
        public static void Text3D_SetEffectDepthBias(NativePtr text3D, float bias)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref bias);
                stack.Call(Text3D_SetEffectDepthBias_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops the effect depth bias as a float.
        /// </summary>
        public static float Text3D_GetEffectDepthBias(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetEffectDepthBias_Import, top);

                float ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Width is the only size value with a setter here; height, row height and the row and
        /// character counts below are read-only.
        /// </summary>
        public static void Text3D_SetWidth(NativePtr text3D, int width)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref width);
                stack.Call(Text3D_SetWidth_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops the width as an int. It uses the same int type that the setter pushes.
        /// </summary>
        public static int Text3D_GetWidth(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetWidth_Import, top);

                int ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Read-only: pops the height as an int from this call's frame.
        /// </summary>
        public static int Text3D_GetHeight(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetHeight_Import, top);

                int ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops the row height as an int; like the height, it has no matching setter here.
        /// </summary>
        public static int Text3D_GetRowHeight(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetRowHeight_Import, top);

                int ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The row count is unsigned and has the same uint type as the index taken by the row width
        /// getter, so it can serve directly as that index's exclusive upper bound.
        /// </summary>
        public static uint Text3D_GetNumRows(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetNumRows_Import, top);

                uint ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The character count is a uint, matching the index type of the character position and
        /// size getters below.
        /// </summary>
        public static uint Text3D_GetNumChars(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetNumChars_Import, top);

                uint ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        // Return width of row
        public static int Text3D_GetRowWidth(NativePtr text3D, uint index)
        {
            // The row index is pushed after the handle without any range check of its own; for
            // example, with three rows reported by the row-count getter, the in-range indices are
            // 0, 1 and 2.
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref index);
                stack.Call(Text3D_GetRowWidth_Import, top);

                int ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes the handle and then the character index, and pops a Vector2 position. Being
        /// unsigned, the index can never be negative.
        /// </summary>
        public static Vector2 Text3D_GetCharPosition(NativePtr text3D, uint index)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref index);
                stack.Call(Text3D_GetCharPosition_Import, top);

                Vector2 ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same push sequence as the position getter, but it pops the character's size as a Vector2
        /// instead of its position.
        /// </summary>
        public static Vector2 Text3D_GetCharSize(NativePtr text3D, uint index)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref index);
                stack.Call(Text3D_GetCharSize_Import, top);

                Vector2 ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Sets one color for the whole object, with the handle and the color as the only pushed
        /// values. The per-corner variant below takes an extra argument.
        /// </summary>
        public static void Text3D_SetColor(NativePtr text3D, Color color)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref color);
                stack.Call(Text3D_SetColor_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// CppBind names SetColor as the native method, so this per-corner wrapper and the plain
        /// color setter above bind to the same method name with different arguments. The corner is
        /// pushed before the color.
        /// </summary>
        [CppBind(MethodName = "SetColor")]
        public static void Text3D_SetCornerColor(NativePtr text3D, Corner corner, Color color)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref corner);
                stack.Push(ref color);
                stack.Call(Text3D_SetCornerColor_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Bound to the native GetColor method. The corner is pushed after the handle, and the
        /// color for that corner is popped.
        /// </summary>
        [CppBind(MethodName = "GetColor")]
        public static Color Text3D_GetCornerColor(NativePtr text3D, Corner corner)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref corner);
                stack.Call(Text3D_GetCornerColor_Import, top);

                Color ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Opacity is pushed as a float, and no range is enforced by this wrapper.
        /// </summary>
        public static void Text3D_SetOpacity(NativePtr text3D, float opacity)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref opacity);
                stack.Call(Text3D_SetOpacity_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops the opacity as a float.
        /// </summary>
        public static float Text3D_GetOpacity(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetOpacity_Import, top);

                float ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes the fixed-screen-size flag as a bool after the handle.
        /// </summary>
        public static void Text3D_SetFixedScreenSize(NativePtr text3D, bool enable)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref enable);
                stack.Call(Text3D_SetFixedScreenSize_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops the fixed-screen-size setting as a bool; the getter uses an Is prefix instead of
        /// Get, and it is paired with the setter above.
        /// </summary>
        public static bool Text3D_IsFixedScreenSize(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_IsFixedScreenSize_Import, top);

                bool ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The face-camera mode is an enum pushed after the handle.
        /// </summary>
        public static void Text3D_SetFaceCameraMode(NativePtr text3D, FaceCameraMode mode)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Push(ref mode);
                stack.Call(Text3D_SetFaceCameraMode_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops the face-camera mode as a FaceCameraMode enum. As in every wrapper here, the
        /// finally block then restores the stack top saved on entry.
        /// </summary>
        public static FaceCameraMode Text3D_GetFaceCameraMode(NativePtr text3D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref text3D);
                stack.Call(Text3D_GetFaceCameraMode_Import, top);

                FaceCameraMode ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
