/*
 * Exposes a 2D collision chain's loop flag and vertex list through static wrappers over an
 * imported wasm module. These use the same stack protocol as the other collision shape wrappers:
 * save Top, push the NativePtr handle and the arguments, call the parameterless import with the
 * saved Top, pop a result where there is one, and restore Top in finally. Vertices can be read or
 * written one at a time by index, sized through a count, or sent as a whole array. Indices and
 * counts are not checked on this side, and every value passes through as given.
 */
namespace UrhoClientInterfaceDefinition
{
    using System.Runtime.InteropServices;
    using BELRAVEL.Extension;
    using EngineCommon;
    using EngineInterface;
    using CodeGenerator;


        /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
        [WasmImport(Module = "BELRAVELImportCollisionChain2D")]
        [CppAutoBind(IncludeCode =@"#include <Urho3D/Urho2D/CollisionChain2D.h>
using namespace Urho3D;")]
        internal class BELRAVELImportCollisionChain2D
        {
            /// <summary>
            /// Reads the loop flag; the bool comes back through the stack frame, because the stub
            /// itself returns void.
            /// </summary>
            [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_GetLoop_Import")]
            [WasmImportLinkage]
            extern static void CollisionChain2D_GetLoop_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static bool CollisionChain2D_GetLoop(NativePtr collisionChain2D)
            {
                // Same shared stack as every other wrapper; whatever is pushed here is cleared
                // again by the finally block below.
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {
                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionChain2D);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionChain2D_GetLoop_Import, startTop);
                    // Pop fills this with the flag that the import left in the frame.
                    bool result_ = default;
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
            /// Index-based getter: the frame carries the handle and then the index, and one Vector2
            /// comes back.
            /// </summary>
            [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_GetVertex_Import")]
            [WasmImportLinkage]
            extern static void CollisionChain2D_GetVertex_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static Vector2 CollisionChain2D_GetVertex(NativePtr collisionChain2D, uint index)
            {
                // Frame base for this call; Call and Pop both receive it, and finally returns Top
                // to it.
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {
                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionChain2D);
                    // The index is pushed as a uint with no bounds check here, so a value such as
                    // 7 on a chain of 5 vertices reaches the import unchanged.
                    funCallCoder.Push(ref index);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionChain2D_GetVertex_Import, startTop);
                    // The vertex must be popped before finally resets Top to startTop.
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
            /// The vertex count comes back as a uint, so it is never negative on this side.
            /// </summary>
            [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_GetVertexCount_Import")]
            [WasmImportLinkage]
            extern static void CollisionChain2D_GetVertexCount_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static uint CollisionChain2D_GetVertexCount(NativePtr collisionChain2D)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {
                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionChain2D);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionChain2D_GetVertexCount_Import, startTop);
                    // Pop assigns the count from the frame that begins at startTop.
                    uint result_ = default;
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
            /// Setting the loop flag pushes the bool after the handle and reads nothing back.
            /// </summary>
            [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_SetLoop_Import")]
            [WasmImportLinkage]
            extern static void CollisionChain2D_SetLoop_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static void CollisionChain2D_SetLoop(NativePtr collisionChain2D, bool loop)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {

                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionChain2D);
                    // The bool is pushed by ref like the other scalar arguments, using the same
                    // Push form.
                    funCallCoder.Push(ref loop);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionChain2D_SetLoop_Import, startTop);
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
            /// <summary>
            /// Setting one vertex puts three values in the frame: the handle, the index, and then
            /// the vertex.
            /// </summary>
            [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_SetVertex_Import")]
            [WasmImportLinkage]
            extern static void CollisionChain2D_SetVertex_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static void CollisionChain2D_SetVertex(NativePtr collisionChain2D, uint index, Vector2 vertex)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {

                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionChain2D);
                    // The index must come before the vertex; for index 2 and vertex (1, 0), the
                    // frame holds handle, 2, (1, 0).
                    funCallCoder.Push(ref index);
                    funCallCoder.Push(ref vertex);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionChain2D_SetVertex_Import, startTop);
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
            /// <summary>
            /// Sets the chain's vertex count as a uint; a count of 0 is passed through like any
            /// other value.
            /// </summary>
            [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_SetVertexCount_Import")]
            [WasmImportLinkage]
            extern static void CollisionChain2D_SetVertexCount_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static void CollisionChain2D_SetVertexCount(NativePtr collisionChain2D, uint count)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {

                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionChain2D);
                    funCallCoder.Push(ref count);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionChain2D_SetVertexCount_Import, startTop);
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
            /// <summary>
            /// Sends a whole array of vertices in one call, instead of one SetVertex call per
            /// element.
            /// </summary>
            [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_SetVertices_Import")]
            [WasmImportLinkage]
            extern static void CollisionChain2D_SetVertices_Import();
            /// <summary>通过wasmbuild 将调用定向到js dll 的导入API函数</summary>
            public static void CollisionChain2D_SetVertices(NativePtr collisionChain2D, Vector2[] vertices)
            {
                var funCallCoder = UnmanagedMemoryStack.Instance;
                int startTop = funCallCoder.Top;
                try
                {
                    // 将所有既定方向为in的参数编码置入调用栈内存
                    funCallCoder.Push(ref collisionChain2D);
                    // The array goes to a Push overload that takes it by value and not by ref like
                    // the other arguments; how its elements and length are laid out in the frame
                    // depends on that overload.
                    funCallCoder.Push(vertices);
                    // 通过wasmbuild 将调用定向到js dll的导出API函数
                    funCallCoder.Call(CollisionChain2D_SetVertices_Import, startTop);
                }
                finally
                {
                    // 恢复调用入栈前的栈顶地址
                    funCallCoder.Top = startTop;
                }
            }
        }

}
