/*
 * Reads and writes the two endpoints of a native 2D collision edge, found through a NativePtr
 * handle. Each wrapper notes the top of the shared UnmanagedMemoryStack singleton, pushes the
 * handle and then any arguments, and calls an import that takes no parameters and returns nothing.
 * It then pops any result and resets the top in a finally block. Because every wrapper uses the
 * same stack, that reset keeps one call's leftover data from moving the frame the next call sees,
 * even when the native call throws.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The module name matches the library name that every DllImport below uses, and the include
    /// text names the Urho3D header for CollisionEdge2D.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportCollisionEdge2D")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Urho2D/CollisionEdge2D.h>\r\nusing namespace Urho3D;")]
    internal class BELRAVELImportCollisionEdge2D
    {
        /// <summary>
        /// The import has no parameters and no return value: inputs and outputs pass only through
        /// the memory stack, so every entry point keeps this void() shape.
        /// </summary>
        [DllImport("BELRAVELImportCollisionEdge2D", EntryPoint = "CollisionEdge2D_GetVertex1_Import")]
        [WasmImportLinkage]
        private static extern void CollisionEdge2D_GetVertex1_Import();

        /// <summary>
        /// Returns the first endpoint; spBak marks where this call's frame starts and is handed to
        /// both Call and Pop.
        /// </summary>
        public static Vector2 CollisionEdge2D_GetVertex1(NativePtr collisionEdge2D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int spBak = stack.Top;
            try
            {
                // Push order sets the layout that the parameterless import reads, so reordering
                // the pushes would change what it receives.
                stack.Push(ref collisionEdge2D);
                stack.Call(CollisionEdge2D_GetVertex1_Import, spBak);
                // tmp is a local struct copy, so the value stays valid after the finally block
                // moves the stack top back.
                stack.Pop(out Vector2 tmp, spBak);

                return tmp;
            }
            finally
            {
                // Restore the stack-top to the original position
                stack.Top = spBak;
            }
        }

        [DllImport("BELRAVELImportCollisionEdge2D", EntryPoint = "CollisionEdge2D_GetVertex2_Import")]
        [WasmImportLinkage]
        private static extern void CollisionEdge2D_GetVertex2_Import();

        /// <summary>
        /// Uses the same frame as GetVertex1, one handle in and one Vector2 out, and differs only
        /// in the entry point it calls.
        /// </summary>
        public static Vector2 CollisionEdge2D_GetVertex2(NativePtr collisionEdge2D)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int spBak = stack.Top;
            try
            {
                stack.Push(ref collisionEdge2D);
                stack.Call(CollisionEdge2D_GetVertex2_Import, spBak);
                stack.Pop(out Vector2 tmp, spBak);

                return tmp;
            }
            finally
            {
                // Restore the stack-top to the original position
                stack.Top = spBak;
            }
        }

        [DllImport("BELRAVELImportCollisionEdge2D", EntryPoint = "CollisionEdge2D_SetVertex1_Import")]
        [WasmImportLinkage]
        private static extern void CollisionEdge2D_SetVertex1_Import();

        /// <summary>
        /// Setters pop nothing; the frame holds the handle and then the new endpoint, and the
        /// finally block drops both.
        /// </summary>
        public static void CollisionEdge2D_SetVertex1(NativePtr collisionEdge2D, Vector2 vertex)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int spBak = stack.Top;
            try
            {
                stack.Push(ref collisionEdge2D);
                stack.Push(ref vertex);
                stack.Call(CollisionEdge2D_SetVertex1_Import, spBak);
            }
            finally
            {
                // Restore the stack-top to the original position
                stack.Top = spBak;
            }
        }

        [DllImport("BELRAVELImportCollisionEdge2D", EntryPoint = "CollisionEdge2D_SetVertex2_Import")]
        [WasmImportLinkage]
        private static extern void CollisionEdge2D_SetVertex2_Import();

        public static void CollisionEdge2D_SetVertex2(NativePtr collisionEdge2D, Vector2 vertex)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int spBak = stack.Top;
            try
            {
                stack.Push(ref collisionEdge2D);
                stack.Push(ref vertex);
                stack.Call(CollisionEdge2D_SetVertex2_Import, spBak);
            }
            finally
            {
                // Restore the stack-top to the original position
                stack.Top = spBak;
            }
        }

        [DllImport("BELRAVELImportCollisionEdge2D", EntryPoint = "CollisionEdge2D_SetVertices_Import")]
        [WasmImportLinkage]
        private static extern void CollisionEdge2D_SetVertices_Import();

        /// <summary>
        /// Sends both endpoints in one native call in the order handle, vertex1, vertex2; swapping
        /// the last two pushes would swap the endpoints that the import receives.
        /// </summary>
        public static void CollisionEdge2D_SetVertices(NativePtr collisionEdge2D, Vector2 vertex1, Vector2 vertex2)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            int spBak = stack.Top;
            try
            {
                stack.Push(ref collisionEdge2D);
                stack.Push(ref vertex1);
                stack.Push(ref vertex2);
                stack.Call(CollisionEdge2D_SetVertices_Import, spBak);
            }
            finally
            {
                // Restore the stack-top to the original position
                stack.Top = spBak;
            }
        }
    }
}
