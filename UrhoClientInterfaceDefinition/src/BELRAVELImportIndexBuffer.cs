/*
 * Wraps native index buffer operations in static C# methods that pass every argument and result
 * through the shared UnmanagedMemoryStack singleton instead of through extern parameters. Each
 * public method records the stack's Top and pushes its arguments in parameter order. It then calls
 * the matching parameterless import with that saved Top, pops a typed result when there is one,
 * and writes Top back in a finally block. Because every wrapper restores Top before returning or
 * throwing, each call leaves the shared stack at the height it found it.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    /// <summary>
    /// Uses the same frame protocol as BELRAVELImportVertexBuffer, over the index buffer import module.
    /// Its IncludeCode needs only the IndexBuffer header.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportIndexBuffer")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Graphics/IndexBuffer.h>\r\nusing namespace Urho3D;")]
    internal class BELRAVELImportIndexBuffer
    {
        /// <summary>
        /// Every import here is declared void with no parameters. Its real inputs and output live
        /// on the memory stack, so the push order in the matching wrapper defines what the native
        /// side reads.
        /// </summary>
        [DllImport("BELRAVELImportIndexBuffer", EntryPoint = "IndexBuffer_GetData_Import")]
        [WasmImportLinkage]
        private static extern void IndexBuffer_GetData_Import();
        [DllImport("BELRAVELImportIndexBuffer", EntryPoint = "IndexBuffer_GetIndexCount_Import")]
        [WasmImportLinkage]
        private static extern void IndexBuffer_GetIndexCount_Import();

        [DllImport("BELRAVELImportIndexBuffer", EntryPoint = "IndexBuffer_GetIndexSize_Import")]
        [WasmImportLinkage]
        private static extern void IndexBuffer_GetIndexSize_Import();

        [DllImport("BELRAVELImportIndexBuffer", EntryPoint = "IndexBuffer_IsDynamic_Import")]
        [WasmImportLinkage]
        private static extern void IndexBuffer_IsDynamic_Import();

        [DllImport("BELRAVELImportIndexBuffer", EntryPoint = "IndexBuffer_IsShadowed_Import")]
        [WasmImportLinkage]
        private static extern void IndexBuffer_IsShadowed_Import();

        [DllImport("BELRAVELImportIndexBuffer", EntryPoint = "IndexBuffer_SetData_Import")]
        [WasmImportLinkage]
        private static extern void IndexBuffer_SetData_Import();

        [DllImport("BELRAVELImportIndexBuffer", EntryPoint = "IndexBuffer_SetDataRange_Import")]
        [WasmImportLinkage]
        private static extern void IndexBuffer_SetDataRange_Import();

        [DllImport("BELRAVELImportIndexBuffer", EntryPoint = "IndexBuffer_SetShadowed_Import")]
        [WasmImportLinkage]
        private static extern void IndexBuffer_SetShadowed_Import();

        [DllImport("BELRAVELImportIndexBuffer", EntryPoint = "IndexBuffer_SetSize_Import")]
        [WasmImportLinkage]
        private static extern void IndexBuffer_SetSize_Import();

        /// <summary>
        /// Pushes the handle and then the flag. With a void result nothing is popped, and resetting
        /// Top in finally is what drops both values.
        /// </summary>
        public static void IndexBuffer_SetShadowed(NativePtr buffer, bool enable)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // oldTop marks the base of this call's frame. It is handed to Call and written back in
            // finally, so the pushes are unwound even if Call throws.
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Push(ref enable);
                    stack.Call(IndexBuffer_SetShadowed_Import, oldTop);

                }
                finally
                {
                    stack.Top = oldTop;
                }
            }
        }

        public static bool IndexBuffer_SetSize(NativePtr buffer, uint indexCount, bool largeIndices, bool @dynamic, uint usageFlags)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Push(ref indexCount);
                    stack.Push(ref largeIndices);
                    stack.Push(ref dynamic);
                    stack.Push(ref usageFlags);
                    stack.Call(IndexBuffer_SetSize_Import, oldTop);
                    bool __result;

                    // The bool is popped inside try with the same frame base given to Call, before
                    // finally moves Top back to oldTop.
                    stack.Pop(out __result, oldTop);

                    return __result;
                }
                finally
                {
                    stack.Top = oldTop;
                }
            }
        }

        public static bool IndexBuffer_IsShadowed(NativePtr buffer)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Call(IndexBuffer_IsShadowed_Import, oldTop);
                    bool __result;

                    stack.Pop(out __result, oldTop);

                    return __result;
                }
                finally
                {
                    stack.Top = oldTop;
                }
            }
        }

        public static bool IndexBuffer_IsDynamic(NativePtr buffer)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Call(IndexBuffer_IsDynamic_Import, oldTop);
                    bool __result;

                    stack.Pop(out __result, oldTop);

                    return __result;
                }
                finally
                {
                    stack.Top = oldTop;
                }
            }
        }

        /// <summary>
        /// Same single-handle frame as the bool queries above, but the popped result is a uint.
        /// </summary>
        public static uint IndexBuffer_GetIndexCount(NativePtr buffer)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Call(IndexBuffer_GetIndexCount_Import, oldTop);
                    uint __result;

                    stack.Pop(out __result, oldTop);

                    return __result;
                }
                finally
                {
                    stack.Top = oldTop;
                }
            }
        }

        /// <summary>
        /// Frame layout is identical to IndexBuffer_GetIndexCount; only the import differs.
        /// </summary>
        public static uint IndexBuffer_GetIndexSize(NativePtr buffer)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Call(IndexBuffer_GetIndexSize_Import, oldTop);
                    uint __result;

                    stack.Pop(out __result, oldTop);

                    return __result;
                }
                finally
                {
                    stack.Top = oldTop;
                }
            }
        }
        /// <summary>
        /// The whole ArrayView&lt;byte&gt; goes on the stack as one value after the handle. Unlike
        /// the scalar getters and setters above, this wrapper is marked CppManual.
        /// </summary>
        [CppManual]
        public static bool IndexBuffer_SetData(NativePtr buffer, ArrayView<byte> data)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Push(ref data);
                    stack.Call(IndexBuffer_SetData_Import, oldTop);
                    bool __result;

                    stack.Pop(out __result, oldTop);

                    return __result;
                }
                finally
                {
                    stack.Top = oldTop;
                }
            }
        }
        /// <summary>
        /// The push order buffer, data, start, count, discard must match the order in which the
        /// import reads its five values. start and count sit between the view and the discard flag.
        /// </summary>
        [CppManual]
        public static bool IndexBuffer_SetDataRange(NativePtr buffer, ArrayView<byte> data, uint start, uint count, bool discard)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Push(ref data);
                    stack.Push(ref start);
                    stack.Push(ref count);
                    stack.Push(ref discard);
                    stack.Call(IndexBuffer_SetDataRange_Import, oldTop);
                    bool __result;

                    stack.Pop(out __result, oldTop);

                    return __result;
                }
                finally
                {
                    stack.Top = oldTop;
                }
            }
        }

        /// <summary>
        /// The return attribute names PopByteView as the C++ return kind. On the C# side the result
        /// is taken through the byte[] overload of Pop rather than a scalar one.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.PopByteView)]

        public static byte[] IndexBuffer_GetData(NativePtr buffer)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Call(IndexBuffer_GetData_Import, oldTop);
                    byte[] __result;

                    stack.Pop(out __result, oldTop);

                    return __result;
                }
                finally
                {
                    stack.Top = oldTop;
                }
            }
        }
    }
}
