/*
 * Wraps cursor operations as static methods that pass arguments and results through the shared
 * UnmanagedMemoryStack to parameterless extern imports in the BELRAVELImportCursor module. No call
 * carries an object handle, so the cursor they act on is chosen on the native side. Each wrapper
 * records Top, pushes its arguments in parameter order, and calls its X_Import entry point with
 * that saved position. It then pops a result if it has one and restores Top in a finally block, so
 * the stack is left as it was after any call, including a failed one.
 */
using System.Runtime.InteropServices;

using BELRAVEL.Extension;
using CodeGenerator;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// Unlike the constraint bindings, this class has no CppAutoBind attribute and each wrapper is
    /// marked CppManual.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportCursor")]
    class BELRAVELImportCursor
    {

        /// <summary>
        /// Show or hide the cursor.
        /// </summary>
        [CppManual]
        public static void Cursor_SetVisible(bool visible)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref visible);
                // Call is given savedTop, the position just below the single pushed bool.
                stack.Call(Cursor_SetVisible_Import, savedTop);
            }
            finally
            {
                // Restoring Top in finally keeps a throwing Call from leaving the pushed flag on
                // the shared stack.
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// The extern is declared after its wrapper; member order in the class has no effect, since
        /// the wrapper refers to it by name.
        /// </summary>
        [DllImport("BELRAVELImportCursor", EntryPoint = "Cursor_SetVisible_Import")]
        [WasmImportLinkage]
        private static extern void Cursor_SetVisible_Import();

        /// <summary>
        /// Return whether cursor is visible.
        /// </summary>
        [CppManual]
        public static bool Cursor_IsVisible()
        {
            // Getters without arguments push nothing, so Top still equals savedTop when Call runs
            // and the frame starts empty. The bool result is the only value popped.
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Call(Cursor_IsVisible_Import, savedTop);
                bool ret = false;
                stack.Pop(out ret, savedTop);
                return ret;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportCursor", EntryPoint = "Cursor_IsVisible_Import")]
        [WasmImportLinkage]
        private static extern void Cursor_IsVisible_Import();

        /// <summary>
        /// Use OS system cursor shapes or custom shapes.
        /// </summary>
        [CppManual]
        public static void Cursor_SetUseSystemShapes(bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref enable);
                stack.Call(Cursor_SetUseSystemShapes_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportCursor", EntryPoint = "Cursor_SetUseSystemShapes_Import")]
        [WasmImportLinkage]
        private static extern void Cursor_SetUseSystemShapes_Import();

        /// <summary>
        /// Return whether using OS cursor shapes.
        /// </summary>
        [CppManual]
        public static bool Cursor_GetUseSystemShapes()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Call(Cursor_GetUseSystemShapes_Import, savedTop);
                bool ret = false;
                stack.Pop(out ret, savedTop);
                return ret;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportCursor", EntryPoint = "Cursor_GetUseSystemShapes_Import")]
        [WasmImportLinkage]
        private static extern void Cursor_GetUseSystemShapes_Import();

        /// <summary>
        /// Set current cursor shape.
        /// </summary>
        [CppManual]
        public static void Cursor_SetShape(int shape)
        {
            // shape is an int passed straight through, with no check here that it is a valid shape
            // value.
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(ref shape);
                stack.Call(Cursor_SetShape_Import, savedTop);
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportCursor", EntryPoint = "Cursor_SetShape_Import")]
        [WasmImportLinkage]
        private static extern void Cursor_SetShape_Import();

        /// <summary>
        /// Get current cursor shape.
        /// </summary>
        [CppManual]
        public static int Cursor_GetShape()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Call(Cursor_GetShape_Import, savedTop);
                int ret = 0;
                stack.Pop(out ret, savedTop);
                return ret;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportCursor", EntryPoint = "Cursor_GetShape_Import")]
        [WasmImportLinkage]
        private static extern void Cursor_GetShape_Import();

        /// <summary>
        /// Set current cursor shape by name.
        /// </summary>
        [CppManual]
        public static bool Cursor_SetShapeName(UTF8String shapeName)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                // UTF8String values go through a Push overload taking no ref, unlike the
                // value-type arguments.
                stack.Push(shapeName);
                stack.Call(Cursor_SetShapeName_Import, savedTop);
                bool ret = false;
                // The name push and the bool result both sit in the one frame above savedTop, and
                // the reset in finally clears them together.
                stack.Pop(out ret, savedTop);
                return ret;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportCursor", EntryPoint = "Cursor_SetShapeName_Import")]
        [WasmImportLinkage]
        private static extern void Cursor_SetShapeName_Import();

        /// <summary>
        /// Return current cursor shape name.
        /// </summary>
        [CppManual]
        public static UTF8String Cursor_GetShapeName()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Call(Cursor_GetShapeName_Import, savedTop);
                UTF8String ret = default(UTF8String);
                stack.Pop(out ret, savedTop);
                return ret;
            }
            finally
            {
                stack.Top = savedTop;
            }
        }

        [DllImport("BELRAVELImportCursor", EntryPoint = "Cursor_GetShapeName_Import")]
        [WasmImportLinkage]
        private static extern void Cursor_GetShapeName_Import();

        /// <summary>
        /// Define a named cursor shape from an image rectangle and hot spot.
        /// </summary>
        [CppManual]
        public static bool Cursor_DefineShape(UTF8String shapeName, UTF8String imagePath,
            int left, int top, int right, int bottom, int hotSpotX, int hotSpotY)
        {
            // DefineShape builds the largest frame here. It pushes two strings and then six ints,
            // eight values in all, in the order left, top, right, bottom, hotSpotX, hotSpotY, and
            // pops a bool after the call.
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var savedTop = stack.Top;
            try
            {
                stack.Push(shapeName);
                stack.Push(imagePath);
                // The six ints are untagged and distinguished only by position after savedTop.
                // Swapping any two pushes, for example right and bottom, would hand the native
                // side the wrong edge.
                stack.Push(ref left);
                stack.Push(ref top);
                stack.Push(ref right);
                stack.Push(ref bottom);
                stack.Push(ref hotSpotX);
                stack.Push(ref hotSpotY);
                stack.Call(Cursor_DefineShape_Import, savedTop);
                bool ret = false;
                stack.Pop(out ret, savedTop);
                return ret;
            }
            finally
            {
                // Whatever the outcome, Top returns to savedTop, so none of the eight pushed
                // values stays on the stack.
                stack.Top = savedTop;
            }
        }

        /// <summary>
        /// Like the other imports, this extern has no parameters, and its entry point name is the
        /// wrapper name followed by _Import.
        /// </summary>
        [DllImport("BELRAVELImportCursor", EntryPoint = "Cursor_DefineShape_Import")]
        [WasmImportLinkage]
        private static extern void Cursor_DefineShape_Import();
    }
}
