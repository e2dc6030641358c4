/*
 * Reads and writes the vertex list of a native 2D collision polygon through a NativePtr handle,
 * either one vertex at a time by index or as a whole array. Every method follows the same stack
 * protocol as the other import wrappers: it saves the shared stack top, pushes the handle first
 * and then the arguments, calls a parameterless import, pops any result, and restores the top in
 * finally. Index and count values pass through unchanged, because nothing on this side compares an
 * index with the vertex count.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The attribute values pair the wasm module name with the Urho3D header that declares
    /// CollisionPolygon2D.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportCollisionPolygon2D")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/CollisionPolygon2D.h>\r\nusing namespace Urho3D;")]
    internal class BELRAVELImportCollisionPolygon2D
    {
        /// <summary>
        /// Like every import here, it takes and returns nothing directly and swaps data only
        /// through the memory stack.
        /// </summary>
        [DllImport("BELRAVELImportCollisionPolygon2D", EntryPoint = "CollisionPolygon2D_GetVertex_Import")]
        [WasmImportLinkage]
        private static extern void CollisionPolygon2D_GetVertex_Import();

        /// <summary>
        /// Returns the vertex at index. The frame is the handle followed by a 32-bit unsigned
        /// index, and one Vector2 is popped after the call.
        /// </summary>
        public static Vector2 CollisionPolygon2D_GetVertex(NativePtr collisionPolygon2D, uint index)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int spBak = stack.Top;
            try
            {
                stack.Push(ref collisionPolygon2D);
                // The index is pushed after the handle; the import reads the frame in this order.
                stack.Push(ref index);
                stack.Call(CollisionPolygon2D_GetVertex_Import, spBak);
                // The popped Vector2 is copied into a local before the stack top is reset, so the
                // caller gets a value and not a stack slot.
                stack.Pop(out Vector2 tmp, spBak);

                return tmp;
            }
            finally
            {
                // Restore the stack-top to the original position
                stack.Top = spBak;
            }
        }

        [DllImport("BELRAVELImportCollisionPolygon2D", EntryPoint = "CollisionPolygon2D_GetVertexCount_Import")]
        [WasmImportLinkage]
        private static extern void CollisionPolygon2D_GetVertexCount_Import();

        /// <summary>
        /// Reads the count as a uint popped from the frame after the call, with only the handle
        /// pushed.
        /// </summary>
        public static uint CollisionPolygon2D_GetVertexCount(NativePtr collisionPolygon2D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int spBak = stack.Top;
            try
            {
                stack.Push(ref collisionPolygon2D);
                stack.Call(CollisionPolygon2D_GetVertexCount_Import, spBak);
                // The out type must match what the import leaves on the stack; popping a different
                // type would read the wrong number of bytes.
                stack.Pop(out uint tmp, spBak);

                return tmp;
            }
            finally
            {
                // Restore the stack-top to the original position
                stack.Top = spBak;
            }
        }

        [DllImport("BELRAVELImportCollisionPolygon2D", EntryPoint = "CollisionPolygon2D_SetVertex_Import")]
        [WasmImportLinkage]
        private static extern void CollisionPolygon2D_SetVertex_Import();

        /// <summary>
        /// Writes one vertex. The frame is the handle, then the index, then the vertex, and no
        /// result is popped.
        /// </summary>
        public static void CollisionPolygon2D_SetVertex(NativePtr collisionPolygon2D, uint index, Vector2 vertex)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int spBak = stack.Top;
            try
            {
                stack.Push(ref collisionPolygon2D);
                stack.Push(ref index);
                stack.Push(ref vertex);
                stack.Call(CollisionPolygon2D_SetVertex_Import, spBak);
            }
            finally
            {
                // Restore the stack-top to the original position
                stack.Top = spBak;
            }
        }

        [DllImport("BELRAVELImportCollisionPolygon2D", EntryPoint = "CollisionPolygon2D_SetVertexCount_Import")]
        [WasmImportLinkage]
        private static extern void CollisionPolygon2D_SetVertexCount_Import();

        /// <summary>
        /// Passes the new count straight through, so the native side alone decides what happens to
        /// existing vertices when the count grows or shrinks.
        /// </summary>
        public static void CollisionPolygon2D_SetVertexCount(NativePtr collisionPolygon2D, uint count)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int spBak = stack.Top;
            try
            {
                stack.Push(ref collisionPolygon2D);
                stack.Push(ref count);
                stack.Call(CollisionPolygon2D_SetVertexCount_Import, spBak);
            }
            finally
            {
                // Restore the stack-top to the original position
                stack.Top = spBak;
            }
        }

        [DllImport("BELRAVELImportCollisionPolygon2D", EntryPoint = "CollisionPolygon2D_SetVertices_Import")]
        [WasmImportLinkage]
        private static extern void CollisionPolygon2D_SetVertices_Import();

        /// <summary>
        /// Replaces the whole vertex list in one native call instead of one SetVertex call per
        /// element.
        /// </summary>
        public static void CollisionPolygon2D_SetVertices(NativePtr collisionPolygon2D, Vector2[] vertices)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int spBak = stack.Top;
            try
            {
                stack.Push(ref collisionPolygon2D);
                // Unlike the scalar pushes, this passes the array itself rather than a ref, so it
                // uses a separate Push overload that takes an array.
                stack.Push(vertices);
                stack.Call(CollisionPolygon2D_SetVertices_Import, spBak);
            }
            finally
            {
                // Restore the stack-top to the original position
                stack.Top = spBak;
            }
        }
    }
}
