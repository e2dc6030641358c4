/*
 * Wraps the getters and setters of a 2D collision box shape as static calls into an imported wasm
 * module, each taking the native object as a NativePtr. Every wrapper follows one protocol on the
 * shared UnmanagedMemoryStack singleton: record the current Top, push the object handle and then
 * each argument in declared order, invoke the extern import with the recorded Top, pop any return
 * value, and reset Top in a finally block. The extern stubs declare no parameters and return void,
 * so all data moves through that stack and not through the call signature. Because each wrapper
 * puts Top back where it found it, wrappers can be called back to back without the stack growing.
 */
namespace UrhoClientInterfaceDefinition
{
    using System.Runtime.InteropServices;
    using BELRAVEL.Extension;
    using EngineCommon;
    using EngineInterface;
    using CodeGenerator;


        /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
        [WasmImport(Module = "BELRAVELImportCollisionBox2D")]
        [CppAutoBind(IncludeCode =@"#include <Urho3D/Urho2D/CollisionBox2D.h>
using namespace Urho3D;")]
        internal class BELRAVELImportCollisionBox2D
        {
            /// <summary>
            /// The import stub has no parameters and returns nothing; argument and result values
            /// are exchanged only through the memory stack, and the EntryPoint string is the name
            /// looked up in the module.
            /// </summary>
            [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_GetAngle_Import")]
            [WasmImportLinkage]
            extern static void CollisionBox2D_GetAngle_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static float CollisionBox2D_GetAngle(NativePtr collisionBox2D)
            {
                // One shared stack instance serves every wrapper in these classes, so its Top is
                // state that all of them read and write.
                var funCallCoder = UnmanagedMemoryStack.Instance;
                // startTop is the frame base for this call: it is handed to both Call and Pop so
                // they work from where this call's data begins, and it is what finally restores.
                int startTop = funCallCoder.Top;
                // Pushes sit inside try so that even a failing Push or Call still resets Top to
                // the base.
                try
                {
                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionBox2D);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionBox2D_GetAngle_Import, startTop);
                    // Pop writes the returned float here through its out parameter.
                    float result_ = default;
                    // Pop must run before finally resets Top, while the frame that starts at
                    // startTop is still in place.
                    funCallCoder.Pop(out result_, startTop);
                    // The value is returned from inside try, so finally still runs and clears the
                    // frame after the result has been read.
                    return result_;
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
            /// <summary>
            /// Same frame layout as the angle getter: one handle in, with a Vector2 coming back in
            /// place of a float.
            /// </summary>
            [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_GetCenter_Import")]
            [WasmImportLinkage]
            extern static void CollisionBox2D_GetCenter_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static Vector2 CollisionBox2D_GetCenter(NativePtr collisionBox2D)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {
                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionBox2D);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionBox2D_GetCenter_Import, startTop);
                    // The Vector2 is read whole in one Pop call, not as two separate floats.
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
            /// Returns the box size using the same frame as the center getter: one handle in and
            /// one Vector2 out.
            /// </summary>
            [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_GetSize_Import")]
            [WasmImportLinkage]
            extern static void CollisionBox2D_GetSize_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static Vector2 CollisionBox2D_GetSize(NativePtr collisionBox2D)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {
                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionBox2D);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionBox2D_GetSize_Import, startTop);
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
            /// Setters push the handle and then the new value, pop nothing, and return void.
            /// </summary>
            [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_SetAngle_Import")]
            [WasmImportLinkage]
            extern static void CollisionBox2D_SetAngle_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static void CollisionBox2D_SetAngle(NativePtr collisionBox2D, float angle)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                // Setters also restore Top in finally, so a failure inside Call leaves neither the
                // handle nor the angle on the shared stack.
                int startTop = funCallCoder.Top;
                try
                {

                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionBox2D);
                    // The angle goes after the handle; swapping these two pushes would change
                    // which slot each value occupies in the frame.
                    funCallCoder.Push(ref angle);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionBox2D_SetAngle_Import, startTop);
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
            /// <summary>
            /// Takes the center as one Vector2; the float pair overload below binds to the same
            /// SetCenter name.
            /// </summary>
            [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_SetCenter_Import")]
            [WasmImportLinkage]
            extern static void CollisionBox2D_SetCenter_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static void CollisionBox2D_SetCenter(NativePtr collisionBox2D, Vector2 center)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {

                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionBox2D);
                    // The whole vector is pushed as one value after the handle.
                    funCallCoder.Push(ref center);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionBox2D_SetCenter_Import, startTop);
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
            /// <summary>
            /// The CppBind attribute gives this overload the method name SetCenter, so it and the
            /// Vector2 version share one bound name while keeping separate import entry points.
            /// </summary>
            [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_SetCenter_FloatFloat_Import")]
            [WasmImportLinkage]
            extern static void CollisionBox2D_SetCenter_FloatFloat_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            [CppBind(MethodName = "SetCenter")]
            public static void CollisionBox2D_SetCenter_FloatFloat(NativePtr collisionBox2D, float x, float y)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {

                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionBox2D);
                    // x is pushed before y; a center of (2, 3) goes into the frame as handle, 2, 3
                    // in that order.
                    funCallCoder.Push(ref x);
                    funCallCoder.Push(ref y);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionBox2D_SetCenter_FloatFloat_Import, startTop);
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
            /// <summary>
            /// The size setter has the same layout as the center setter: the handle, then one
            /// Vector2.
            /// </summary>
            [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_SetSize_Import")]
            [WasmImportLinkage]
            extern static void CollisionBox2D_SetSize_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static void CollisionBox2D_SetSize(NativePtr collisionBox2D, Vector2 size)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {

                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionBox2D);
                    funCallCoder.Push(ref size);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionBox2D_SetSize_Import, startTop);
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
            /// <summary>
            /// This overload is also bound under the name SetSize; its own entry point keeps the
            /// width and height form apart from the Vector2 form.
            /// </summary>
            [DllImport("BELRAVELImportCollisionBox2D", EntryPoint = "CollisionBox2D_SetSize_FloatFloat_Import")]
            [WasmImportLinkage]
            extern static void CollisionBox2D_SetSize_FloatFloat_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            [CppBind(MethodName = "SetSize")]
            public static void CollisionBox2D_SetSize_FloatFloat(NativePtr collisionBox2D, float width, float height)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {

                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionBox2D);
                    // Width comes before height, so a 4 by 1 box is pushed as handle, 4, 1.
                    funCallCoder.Push(ref width);
                    funCallCoder.Push(ref height);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionBox2D_SetSize_FloatFloat_Import, startTop);
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
        }

}
