/*
 * Exposes operations on a native engine geometry object (its vertex buffers, index buffer, draw
 * range, primitive type and level-of-detail distance) as static C# methods. Every wrapper follows
 * the same pattern on the shared UnmanagedMemoryStack.Instance. It saves the current Top, pushes
 * its arguments in signature order, and calls the matching parameterless import with that saved
 * Top. Where a result exists, it pops it relative to the same Top, and finally it restores Top.
 * The stack is the only channel between caller and import, so push order and pop types must line
 * up with what the native side expects.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using BELRAVEL.Extension;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// The import module name here matches the library name on every DllImport below, and
    /// IncludeCode carries the C++ headers for Geometry, VertexBuffer and IndexBuffer plus a using
    /// directive for the Urho3D namespace.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportGeometry")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Graphics/Geometry.h>\r\n#include <Urho3D/Graphics/VertexBuffer.h>\r\n#include <Urho3D/Graphics/IndexBuffer.h>\r\nusing namespace Urho3D;")]
    class BELRAVELImportGeometry
    {
        /// <summary>
        /// Each import takes no parameters and returns nothing. Arguments and results travel only
        /// through UnmanagedMemoryStack, so a wrapper must push before calling and pop afterwards.
        /// </summary>
        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_GetIndexBuffer_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_GetIndexCount_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_GetIndexStart_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_GetLodDistance_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_GetNumVertexBuffers_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_GetPrimitiveType_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_GetVertexBuffer_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_GetVertexCount_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_GetVertexStart_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_IsEmpty_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_SetDrawRange_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_SetDrawRangeExplicit_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_SetIndexBuffer_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_SetLodDistance_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_SetNumVertexBuffers_Import();

        [DllImport("BELRAVELImportGeometry")]
        [WasmImportLinkage]
        private static extern void Geometry_SetVertexBuffer_Import();

        /// <summary>
        /// Pushes the geometry pointer, then the count, and returns the bool the native call leaves
        /// on the stack.
        /// </summary>
        public static bool Geometry_SetNumVertexBuffers(EngineCommon.NativePtr geometry, uint num) {
            var stack = UnmanagedMemoryStack.Instance;
            // Recording Top before any push marks where this call's frame begins. Call, Pop and
            // the finally block all refer back to this position.
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Push(ref num);
                // The saved top is passed so the call can locate the arguments pushed since that
                // position.
                stack.Call(Geometry_SetNumVertexBuffers_Import, top);
                var v = false;
                // Pop reads the result relative to the same saved top. Because v is an out
                // argument, C# requires Pop to overwrite the initial false.
                stack.Pop(out v, top);
                return v;
            }
            finally {
                // Restoring Top in finally puts the shared stack back to its height before this
                // call even if Call or Pop throws, so the next wrapper starts from the same
                // position instead of on top of leftover arguments.
                stack.Top = top;
            }
        }

        /// <summary>
        /// Three values are pushed in the order geometry, index, buffer. The CppType tag records
        /// that the opaque NativePtr buffer is a VertexBuffer* on the C++ side.
        /// </summary>
        public static bool Geometry_SetVertexBuffer(EngineCommon.NativePtr geometry, uint index, [CppType("VertexBuffer*")] EngineCommon.NativePtr buffer) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Push(ref index);
                stack.Push(ref buffer);
                stack.Call(Geometry_SetVertexBuffer_Import, top);
                var v = false;
                stack.Pop(out v, top);
                return v;
            }
            finally {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Nothing is popped because the wrapper returns void. The finally block still restores Top
        /// to discard the two pushed pointers.
        /// </summary>
        public static void Geometry_SetIndexBuffer(EngineCommon.NativePtr geometry, [CppType("IndexBuffer*")] EngineCommon.NativePtr buffer) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Push(ref buffer);
                stack.Call(Geometry_SetIndexBuffer_Import, top);
            }
            finally {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes five values in signature order: the geometry, the primitive type enum, index
        /// start, index count and the getUsedVertexRange flag. The bool result is then popped.
        /// </summary>
        public static bool Geometry_SetDrawRange(EngineCommon.NativePtr geometry, PrimitiveType type, uint indexStart, uint indexCount, bool getUsedVertexRange) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Push(ref type);
                stack.Push(ref indexStart);
                stack.Push(ref indexCount);
                stack.Push(ref getUsedVertexRange);
                stack.Call(Geometry_SetDrawRange_Import, top);
                var v = false;
                stack.Pop(out v, top);
                return v;
            }
            finally {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The attribute names SetDrawRange as the bound C++ method, while the C# name and its
        /// import keep a separate suffix. This wrapper pushes seven values, adding vertexStart,
        /// vertexCount and checkIllegal after the index range, against five in
        /// Geometry_SetDrawRange.
        /// </summary>
        [CppBind(MethodName="SetDrawRange")]
        public static bool Geometry_SetDrawRangeExplicit(EngineCommon.NativePtr geometry, PrimitiveType type, uint indexStart, uint indexCount, uint vertexStart, uint vertexCount, bool checkIllegal) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Push(ref type);
                stack.Push(ref indexStart);
                stack.Push(ref indexCount);
                stack.Push(ref vertexStart);
                stack.Push(ref vertexCount);
                stack.Push(ref checkIllegal);
                stack.Call(Geometry_SetDrawRangeExplicit_Import, top);
                var v = false;
                stack.Pop(out v, top);
                return v;
            }
            finally {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The distance is pushed as a float after the geometry pointer, and no value is read back.
        /// </summary>
        public static void Geometry_SetLodDistance(EngineCommon.NativePtr geometry, float distance) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Push(ref distance);
                stack.Call(Geometry_SetLodDistance_Import, top);
            }
            finally {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Only the geometry pointer is pushed, and the count is popped as a uint.
        /// </summary>
        public static uint Geometry_GetNumVertexBuffers(EngineCommon.NativePtr geometry) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Call(Geometry_GetNumVertexBuffers_Import, top);
                var v = 0U;
                stack.Pop(out v, top);
                return v;
            }
            finally {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The return tag marks the popped NativePtr as a VertexBuffer* on the C++ side. The index
        /// argument is pushed after the geometry pointer.
        /// </summary>
        [return: CppType("VertexBuffer*")]
        public static EngineCommon.NativePtr Geometry_GetVertexBuffer(EngineCommon.NativePtr geometry, uint index) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Push(ref index);
                stack.Call(Geometry_GetVertexBuffer_Import, top);
                EngineCommon.NativePtr v = default;
                stack.Pop(out v, top);
                return v;
            }
            finally {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same shape as Geometry_GetVertexBuffer but with no index, and the popped pointer is
        /// tagged as an IndexBuffer*.
        /// </summary>
        [return: CppType("IndexBuffer*")]
        public static EngineCommon.NativePtr Geometry_GetIndexBuffer(EngineCommon.NativePtr geometry) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Call(Geometry_GetIndexBuffer_Import, top);
                EngineCommon.NativePtr v = default;
                stack.Pop(out v, top);
                return v;
            }
            finally {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The result is popped as a PrimitiveType, so the native side must leave a value of the
        /// enum's size on the stack. The TRIANGLE_LIST initial value is always replaced by Pop.
        /// </summary>
        public static PrimitiveType Geometry_GetPrimitiveType(EngineCommon.NativePtr geometry) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Call(Geometry_GetPrimitiveType_Import, top);
                var v = PrimitiveType.TRIANGLE_LIST;
                stack.Pop(out v, top);
                return v;
            }
            finally {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The index start, index count, vertex start and vertex count getters below share this
        /// one-push, one-uint-pop shape and differ only in the import they call.
        /// </summary>
        public static uint Geometry_GetIndexStart(EngineCommon.NativePtr geometry) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Call(Geometry_GetIndexStart_Import, top);
                var v = 0U;
                stack.Pop(out v, top);
                return v;
            }
            finally {
                stack.Top = top;
            }
        }

        public static uint Geometry_GetIndexCount(EngineCommon.NativePtr geometry) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Call(Geometry_GetIndexCount_Import, top);
                var v = 0U;
                stack.Pop(out v, top);
                return v;
            }
            finally {
                stack.Top = top;
            }
        }

        public static uint Geometry_GetVertexStart(EngineCommon.NativePtr geometry) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Call(Geometry_GetVertexStart_Import, top);
                var v = 0U;
                stack.Pop(out v, top);
                return v;
            }
            finally {
                stack.Top = top;
            }
        }

        public static uint Geometry_GetVertexCount(EngineCommon.NativePtr geometry) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Call(Geometry_GetVertexCount_Import, top);
                var v = 0U;
                stack.Pop(out v, top);
                return v;
            }
            finally {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The result is popped as a float rather than a uint, so the pop type must agree with what
        /// this import leaves.
        /// </summary>
        public static float Geometry_GetLodDistance(EngineCommon.NativePtr geometry) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Call(Geometry_GetLodDistance_Import, top);
                var v = 0f;
                stack.Pop(out v, top);
                return v;
            }
            finally {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Returns the bool popped after the call. Only the geometry pointer is pushed.
        /// </summary>
        public static bool Geometry_IsEmpty(EngineCommon.NativePtr geometry) {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try {
                stack.Push(ref geometry);
                stack.Call(Geometry_IsEmpty_Import, top);
                var v = false;
                stack.Pop(out v, top);
                return v;
            }
            finally {
                stack.Top = top;
            }
        }
    }
}
