/*
 * Gives managed code access to a 2D collision circle's center and radius through the shared
 * unmanaged memory stack. Each wrapper saves Top and pushes the circle pointer, then its arguments
 * in parameter order. It calls a parameterless import with the saved Top, pops a result only in
 * the two getters, and resets Top in finally. This leaves the stack depth the same after every
 * call.
 */
using CodeGenerator;
using EngineCommon;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
    [WasmImport(Module = "BELRAVELImportCollisionCircle2D")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/CollisionCircle2D.h>\r\nusing namespace Urho3D;")]
    internal class BELRAVELImportCollisionCircle2D
    {
        [DllImport("BELRAVELImportCollisionCircle2D", EntryPoint = "CollisionCircle2D_GetCenter_Import")]
        [WasmImportLinkage]
        private static extern void CollisionCircle2D_GetCenter_Import();
        /// <summary>
        /// Pushes only the circle pointer; the Vector2 result is popped from the frame that starts
        /// at the saved top.
        /// </summary>
        public static Vector2 CollisionCircle2D_GetCenter(NativePtr collisionCircle2D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionCircle2D);
                stack.Call(CollisionCircle2D_GetCenter_Import, top);
                Vector2 ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionCircle2D", EntryPoint = "CollisionCircle2D_GetRadius_Import")]
        [WasmImportLinkage]
        private static extern void CollisionCircle2D_GetRadius_Import();
        /// <summary>
        /// Same layout as the center getter; the popped value is a float.
        /// </summary>
        public static float CollisionCircle2D_GetRadius(NativePtr collisionCircle2D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionCircle2D);
                stack.Call(CollisionCircle2D_GetRadius_Import, top);
                float ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionCircle2D", EntryPoint = "CollisionCircle2D_SetCenter_Import")]
        [WasmImportLinkage]
        private static extern void CollisionCircle2D_SetCenter_Import();
        /// <summary>
        /// The center is pushed as one Vector2 after the pointer.
        /// </summary>
        public static void CollisionCircle2D_SetCenter(NativePtr collisionCircle2D, Vector2 center)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionCircle2D);
                stack.Push(ref center);
                stack.Call(CollisionCircle2D_SetCenter_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionCircle2D", EntryPoint = "CollisionCircle2D_SetCenter_FloatFloat_Import")]
        [WasmImportLinkage]
        private static extern void CollisionCircle2D_SetCenter_FloatFloat_Import();
        /// <summary>
        /// CppBind binds this overload under the native name SetCenter. Example: calling it with
        /// (p, 1f, 2f) yields a frame of p, 1f, 2f starting at the saved top.
        /// </summary>
        [CppBind(MethodName = "SetCenter")]
        public static void CollisionCircle2D_SetCenter_FloatFloat(NativePtr collisionCircle2D, float x, float y)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionCircle2D);
                stack.Push(ref x);
                stack.Push(ref y);
                stack.Call(CollisionCircle2D_SetCenter_FloatFloat_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionCircle2D", EntryPoint = "CollisionCircle2D_SetRadius_Import")]
        [WasmImportLinkage]
        private static extern void CollisionCircle2D_SetRadius_Import();
        /// <summary>
        /// The radius is pushed as given; this wrapper does not reject zero or negative values.
        /// </summary>
        public static void CollisionCircle2D_SetRadius(NativePtr collisionCircle2D, float radius)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionCircle2D);
                stack.Push(ref radius);
                stack.Call(CollisionCircle2D_SetRadius_Import, top);
            }
            finally
            {
                // Reset in finally so a throwing Call still leaves Top where it was on entry.
                stack.Top = top;
            }
        }
    }
}
