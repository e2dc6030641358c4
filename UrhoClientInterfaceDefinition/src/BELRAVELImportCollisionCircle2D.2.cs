/*
 * Gives access to a 2D collision circle's center and radius through static wrappers over an
 * imported wasm module. Each wrapper saves the shared stack's Top, pushes the NativePtr handle and
 * then its arguments, and calls the parameterless import with that saved Top. Getters then pop a
 * Vector2 or float result, and every wrapper restores Top in finally so that no frame outlives its
 * call. The center can be set from a Vector2 or from two separate floats.
 */
namespace UrhoClientInterfaceDefinition
{
    using System.Runtime.InteropServices;
    using BELRAVEL.Extension;
    using EngineCommon;
    using EngineInterface;
    using CodeGenerator;


        /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
        [WasmImport(Module = "BELRAVELImportCollisionCircle2D")]
        [CppAutoBind(IncludeCode=@"#include <Urho3D/Urho2D/CollisionCircle2D.h>
using namespace Urho3D;")]
        internal class BELRAVELImportCollisionCircle2D
        {
            /// <summary>
            /// Reads the circle's center as a Vector2 from the frame after the import has run.
            /// </summary>
            [DllImport("BELRAVELImportCollisionCircle2D", EntryPoint = "CollisionCircle2D_GetCenter_Import")]
            [WasmImportLinkage]
            extern static void CollisionCircle2D_GetCenter_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static Vector2 CollisionCircle2D_GetCenter(NativePtr collisionCircle2D)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {
                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionCircle2D);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionCircle2D_GetCenter_Import, startTop);
                    // Pop writes the center through its out parameter before the finally block
                    // clears the frame.
                    Vector2 result_ = default;
                    funCallCoder.Pop(out result_, startTop);
                    return result_;
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
            /// <summary>
            /// The radius comes back as a single float popped from the frame.
            /// </summary>
            [DllImport("BELRAVELImportCollisionCircle2D", EntryPoint = "CollisionCircle2D_GetRadius_Import")]
            [WasmImportLinkage]
            extern static void CollisionCircle2D_GetRadius_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static float CollisionCircle2D_GetRadius(NativePtr collisionCircle2D)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {
                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionCircle2D);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionCircle2D_GetRadius_Import, startTop);
                    // Read relative to startTop, the same base that was passed to Call.
                    float result_ = default;
                    funCallCoder.Pop(out result_, startTop);
                    return result_;
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
            /// <summary>
            /// The setter's frame is the handle and then the center vector, with nothing popped.
            /// </summary>
            [DllImport("BELRAVELImportCollisionCircle2D", EntryPoint = "CollisionCircle2D_SetCenter_Import")]
            [WasmImportLinkage]
            extern static void CollisionCircle2D_SetCenter_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static void CollisionCircle2D_SetCenter(NativePtr collisionCircle2D, Vector2 center)
            {
                // Recorded so that finally can drop both pushed values, even if Call fails.
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {

                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionCircle2D);
                    funCallCoder.Push(ref center);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionCircle2D_SetCenter_Import, startTop);
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
            /// <summary>
            /// CppBind names this overload SetCenter as well, so the float pair and Vector2 forms
            /// share one bound name but use separate import entry points.
            /// </summary>
            [DllImport("BELRAVELImportCollisionCircle2D", EntryPoint = "CollisionCircle2D_SetCenter_FloatFloat_Import")]
            [WasmImportLinkage]
            extern static void CollisionCircle2D_SetCenter_FloatFloat_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            [CppBind(MethodName = "SetCenter")]
            public static void CollisionCircle2D_SetCenter_FloatFloat(NativePtr collisionCircle2D, float x, float y)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {

                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionCircle2D);
                    // x goes before y; a center of (0.5, -1) is pushed as handle, 0.5, -1.
                    funCallCoder.Push(ref x);
                    funCallCoder.Push(ref y);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionCircle2D_SetCenter_FloatFloat_Import, startTop);
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
            /// <summary>
            /// The radius setter pushes the handle and then the radius; a zero or negative radius
            /// is not rejected here.
            /// </summary>
            [DllImport("BELRAVELImportCollisionCircle2D", EntryPoint = "CollisionCircle2D_SetRadius_Import")]
            [WasmImportLinkage]
            extern static void CollisionCircle2D_SetRadius_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static void CollisionCircle2D_SetRadius(NativePtr collisionCircle2D, float radius)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {

                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionCircle2D);
                    funCallCoder.Push(ref radius);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionCircle2D_SetRadius_Import, startTop);
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
        }

}
