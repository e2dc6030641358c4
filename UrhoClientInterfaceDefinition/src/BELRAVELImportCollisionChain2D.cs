/*
 * Wraps a 2D collision chain's loop flag, single-vertex access, vertex count and whole vertex list
 * for managed callers. It uses the same shared-stack pattern as the box wrappers: save Top, push
 * the pointer and arguments, call a parameterless import with the saved Top, pop any result, and
 * restore Top in finally. The vertex wrappers pass their uint index through unchanged with no
 * bounds check here. Callers can compare an index against the value from GetVertexCount.
 */
using CodeGenerator;
using EngineCommon;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UrhoClientInterfaceDefinition
{
    [WasmImport(Module = "BELRAVELImportCollisionChain2D")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/CollisionChain2D.h>\r\nusing namespace Urho3D;")]
    internal class BELRAVELImportCollisionChain2D
    {
        [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_GetLoop_Import")]
        [WasmImportLinkage]
        private static extern void CollisionChain2D_GetLoop_Import();
        /// <summary>
        /// The bool result is taken from the start of the call's frame like any other value type.
        /// </summary>
        public static bool CollisionChain2D_GetLoop(NativePtr collisionChain2D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionChain2D);
                stack.Call(CollisionChain2D_GetLoop_Import, top);
                bool ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_GetVertex_Import")]
        [WasmImportLinkage]
        private static extern void CollisionChain2D_GetVertex_Import();
        /// <summary>
        /// The index is pushed after the pointer. Example: GetVertex(p, 2) builds a frame of p then
        /// 2u and returns the Vector2 that the import leaves where the frame begins.
        /// </summary>
        public static Vector2 CollisionChain2D_GetVertex(NativePtr collisionChain2D, uint index)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionChain2D);
                stack.Push(ref index);
                stack.Call(CollisionChain2D_GetVertex_Import, top);
                Vector2 ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_GetVertexCount_Import")]
        [WasmImportLinkage]
        private static extern void CollisionChain2D_GetVertexCount_Import();
        /// <summary>
        /// Pushes only the pointer and pops a uint count from the frame.
        /// </summary>
        public static uint CollisionChain2D_GetVertexCount(NativePtr collisionChain2D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionChain2D);
                stack.Call(CollisionChain2D_GetVertexCount_Import, top);
                uint ret = default;
                stack.Pop(out ret, top);
                return ret;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_SetLoop_Import")]
        [WasmImportLinkage]
        private static extern void CollisionChain2D_SetLoop_Import();
        /// <summary>
        /// The bool goes through Push by ref like the scalar arguments in the other wrappers.
        /// </summary>
        public static void CollisionChain2D_SetLoop(NativePtr collisionChain2D, bool loop)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionChain2D);
                stack.Push(ref loop);
                stack.Call(CollisionChain2D_SetLoop_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_SetVertex_Import")]
        [WasmImportLinkage]
        private static extern void CollisionChain2D_SetVertex_Import();
        /// <summary>
        /// Frame order is pointer, index, vertex; the index must come before the Vector2 to match
        /// the parameter order.
        /// </summary>
        public static void CollisionChain2D_SetVertex(NativePtr collisionChain2D, uint index, Vector2 vertex)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionChain2D);
                stack.Push(ref index);
                stack.Push(ref vertex);
                stack.Call(CollisionChain2D_SetVertex_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_SetVertexCount_Import")]
        [WasmImportLinkage]
        private static extern void CollisionChain2D_SetVertexCount_Import();
        /// <summary>
        /// The count is a uint, so a negative value cannot be passed; it is pushed exactly as
        /// given.
        /// </summary>
        public static void CollisionChain2D_SetVertexCount(NativePtr collisionChain2D, uint count)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionChain2D);
                stack.Push(ref count);
                stack.Call(CollisionChain2D_SetVertexCount_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [DllImport("BELRAVELImportCollisionChain2D", EntryPoint = "CollisionChain2D_SetVertices_Import")]
        [WasmImportLinkage]
        private static extern void CollisionChain2D_SetVertices_Import();
        /// <summary>
        /// The array goes to a Push overload that takes it directly rather than by ref. Top is
        /// still restored in finally, so whatever that push writes is discarded along with the
        /// frame.
        /// </summary>
        public static void CollisionChain2D_SetVertices(NativePtr collisionChain2D, Vector2[] vertices)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref collisionChain2D);
                stack.Push(vertices);
                stack.Call(CollisionChain2D_SetVertices_Import, top);
            }
            finally
            {
                // Resetting Top here keeps the stack depth unchanged even when the array push or
                // the call throws.
                stack.Top = top;
            }
        }
    }
}
