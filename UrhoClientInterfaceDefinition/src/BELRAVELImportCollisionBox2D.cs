/*
 * Gives managed code read and write access to a 2D collision box's angle, center and size by
 * routing each call through one shared unmanaged memory stack. Every wrapper does the same steps
 * in order. It saves the stack's Top, pushes the native object pointer and then its arguments in
 * parameter order, and calls a parameterless import with the saved Top. It then reads any result
 * back from that same frame and resets Top in finally. All wrappers share the single
 * UnmanagedMemoryStack instance, so the push order in each wrapper is the only contract with its
 * import and must stay in step with it.
 */
using CodeGenerator;
using EngineCommon;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The WasmImport module name matches the library name on every DllImport below. The
    /// CppAutoBind include text brings in the Urho3D CollisionBox2D header and namespace for the
    /// bound native code.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportCollisionBox2D")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/CollisionBox2D.h>\r\nusing namespace Urho3D;")]
    internal class BELRAVELImportCollisionBox2D
    {
        /// <summary>
        /// Declared with no parameters: arguments and results move only through the memory stack,
        /// so the extern signature stays the same whatever the wrapper takes.
        /// </summary>
        [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_GetAngle_Import")]
        [WasmImportLinkage]
        private static extern void CollisionBox2D_GetAngle_Import();
        public static float CollisionBox2D_GetAngle(NativePtr collisionBox2D)
        {
            // top marks where this call's frame starts; everything pushed after it belongs to this
            // call alone.
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // The native object pointer is always the first value in the frame; a getter
                // pushes nothing else.
                stack.Push(ref collisionBox2D);
                // top tells the import where this call's arguments begin.
                stack.Call(CollisionBox2D_GetAngle_Import, top);
                float ret = default;
                // The result is read back from the frame that began at top, after the import
                // has written it there.
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                // Restoring Top in finally drops the pushed arguments and the result even if Call
                // or Pop throws, so the next wrapper starts from the depth this one found.
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_GetCenter_Import")]
        [WasmImportLinkage]
        private static extern void CollisionBox2D_GetCenter_Import();
        /// <summary>
        /// Uses the same frame layout as the angle getter; only the type of the popped result
        /// differs.
        /// </summary>
        public static Vector2 CollisionBox2D_GetCenter(NativePtr collisionBox2D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionBox2D);
                stack.Call(CollisionBox2D_GetCenter_Import, top);
                Vector2 ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_GetSize_Import")]
        [WasmImportLinkage]
        private static extern void CollisionBox2D_GetSize_Import();
        /// <summary>
        /// The size getter follows the same pattern, returning a Vector2 read from the frame start.
        /// </summary>
        public static Vector2 CollisionBox2D_GetSize(NativePtr collisionBox2D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionBox2D);
                stack.Call(CollisionBox2D_GetSize_Import, top);
                Vector2 ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_SetAngle_Import")]
        [WasmImportLinkage]
        private static extern void CollisionBox2D_SetAngle_Import();
        /// <summary>
        /// A setter pushes the pointer and then the new value, and pops nothing because there is no
        /// result. Example: SetAngle(p, 45f) builds a frame holding p then 45f, starting at the
        /// saved top.
        /// </summary>
        public static void CollisionBox2D_SetAngle(NativePtr collisionBox2D, float angle)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionBox2D);
                stack.Push(ref angle);
                stack.Call(CollisionBox2D_SetAngle_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_SetCenter_Import")]
        [WasmImportLinkage]
        private static extern void CollisionBox2D_SetCenter_Import();
        /// <summary>
        /// One Vector2 is pushed after the pointer, in contrast to the two-float overload below.
        /// </summary>
        public static void CollisionBox2D_SetCenter(NativePtr collisionBox2D, Vector2 center)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionBox2D);
                stack.Push(ref center);
                stack.Call(CollisionBox2D_SetCenter_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_SetCenter_FloatFloat_Import")]
        [WasmImportLinkage]
        private static extern void CollisionBox2D_SetCenter_FloatFloat_Import();
        /// <summary>
        /// CppBind gives SetCenter as the native method name for this overload, whose C# name
        /// carries an extra suffix. x is pushed before y, so the import receives them in that
        /// order.
        /// </summary>
        [CppBind(MethodName = "SetCenter")]
        public static void CollisionBox2D_SetCenter_FloatFloat(NativePtr collisionBox2D, float x, float y)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionBox2D);
                stack.Push(ref x);
                stack.Push(ref y);
                stack.Call(CollisionBox2D_SetCenter_FloatFloat_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_SetSize_Import")]
        [WasmImportLinkage]
        private static extern void CollisionBox2D_SetSize_Import();
        /// <summary>
        /// The Vector2 form of the size setter pushes one struct after the pointer instead of two
        /// floats.
        /// </summary>
        public static void CollisionBox2D_SetSize(NativePtr collisionBox2D, Vector2 size)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionBox2D);
                stack.Push(ref size);
                stack.Call(CollisionBox2D_SetSize_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_SetSize_FloatFloat_Import")]
        [WasmImportLinkage]
        private static extern void CollisionBox2D_SetSize_FloatFloat_Import();
        /// <summary>
        /// Like the two-float center overload, this is bound under the native name SetSize. width
        /// goes in before height; swapping the pushes would swap what the import receives.
        /// </summary>
        [CppBind(MethodName = "SetSize")]
        public static void CollisionBox2D_SetSize_FloatFloat(NativePtr collisionBox2D, float width, float height)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionBox2D);
                stack.Push(ref width);
                stack.Push(ref height);
                stack.Call(CollisionBox2D_SetSize_FloatFloat_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
