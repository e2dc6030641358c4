/*
 * Exposes native vertex buffer operations as static C# methods that marshal through the shared
 * UnmanagedMemoryStack singleton instead of through extern parameters. Each wrapper saves the
 * stack's Top, pushes its arguments in parameter order, and invokes a parameterless void import
 * with the saved Top. It then pops a typed result when there is one and restores Top in finally,
 * so the frame is released on success or exception. SetSizeElements, HasElementTyped and
 * GetElementOffsetTyped use CppBind to target the C++ names SetSize, HasElement and
 * GetElementOffset. They differ from the wrappers of those names by an element array in place of
 * the mask, or by an extra VertexElementType argument. The class attributes supply the import
 * module name and the include text attached to the C++ binding.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineCommon;

namespace UrhoClientInterfaceDefinition
{
    [WasmImport(Module = "BELRAVELImportVertexBuffer")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Graphics/VertexBuffer.h>\r\n#include <Urho3D/Graphics/GraphicsDefs.h>\r\nusing namespace Urho3D;")]
    internal class BELRAVELImportVertexBuffer
    {
        /// <summary>
        /// Each declaration binds one entry point of the BELRAVELImportVertexBuffer module. None
        /// takes parameters or returns a value, because the wrappers below exchange all data
        /// through the memory stack.
        /// </summary>
        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_GetData_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_GetData_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_GetElementMask_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_GetElementMask_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_GetElementOffset_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_GetElementOffset_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_GetElementOffsetTyped_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_GetElementOffsetTyped_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_GetElements_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_GetElements_Import();
        /// <summary>
        /// Usage flags get their own getter here, while the index buffer class exposes no such
        /// query.
        /// </summary>
        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_GetUsageFlags_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_GetUsageFlags_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_GetVertexCount_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_GetVertexCount_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_GetVertexSize_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_GetVertexSize_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_HasElement_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_HasElement_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_HasElementTyped_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_HasElementTyped_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_IsDynamic_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_IsDynamic_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_IsShadowed_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_IsShadowed_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_SetData_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_SetData_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_SetDataRange_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_SetDataRange_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_SetShadowed_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_SetShadowed_Import();

        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_SetSize_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_SetSize_Import();

        /// <summary>
        /// A separate entry point serves the VertexElement[] form of SetSize, so that import reads
        /// an element array where VertexBuffer_SetSize_Import reads a uint mask.
        /// </summary>
        [DllImport("BELRAVELImportVertexBuffer", EntryPoint = "VertexBuffer_SetSizeElements_Import")]
        [WasmImportLinkage]
        private static extern void VertexBuffer_SetSizeElements_Import();

        /// <summary>
        /// Pushes the handle then the flag and pops nothing. With no result, resetting Top in
        /// finally is the only cleanup.
        /// </summary>
        public static void VertexBuffer_SetShadowed(NativePtr buffer, bool enable)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            // oldTop is the frame base for this call. Call and Pop both receive it, and writing it
            // back afterwards discards everything pushed since, even if Call throws.
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Push(ref enable);
                    stack.Call(VertexBuffer_SetShadowed_Import, oldTop);

                }
                finally
                {
                    stack.Top = oldTop;
                }
            }
        }

        public static bool VertexBuffer_SetSize(NativePtr buffer, uint vertexCount, uint elementMask, bool @dynamic, uint usageFlags)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Push(ref vertexCount);
                    stack.Push(ref elementMask);
                    stack.Push(ref dynamic);
                    stack.Push(ref usageFlags);
                    stack.Call(VertexBuffer_SetSize_Import, oldTop);
                    bool __result;

                    // The bool is popped inside try with the same frame base passed to Call,
                    // before finally moves Top back to oldTop.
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
        /// CppBind sets the C++ method name to SetSize. This wrapper and VertexBuffer_SetSize
        /// therefore share that C++ name while keeping distinct C# names and separate import entry
        /// points.
        /// </summary>
        [CppBind(MethodName = "SetSize")]
        public static bool VertexBuffer_SetSizeElements(NativePtr buffer, uint vertexCount, VertexElement[] elements, bool @dynamic, uint usageFlags)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Push(ref vertexCount);
                    // The array is passed without ref, unlike every other pushed argument in this
                    // class. Its slot between vertexCount and dynamic matches the mask slot in
                    // VertexBuffer_SetSize.
                    stack.Push(elements);
                    stack.Push(ref dynamic);
                    stack.Push(ref usageFlags);
                    stack.Call(VertexBuffer_SetSizeElements_Import, oldTop);
                    bool __result;

                    // Result handling is the same as in VertexBuffer_SetSize: one bool popped from
                    // this call's frame.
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
        /// Single-handle queries push only the buffer, call, and pop one value. IsShadowed and
        /// IsDynamic pop a bool, and the getters that follow pop a uint.
        /// </summary>
        public static bool VertexBuffer_IsShadowed(NativePtr buffer)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Call(VertexBuffer_IsShadowed_Import, oldTop);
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

        public static bool VertexBuffer_IsDynamic(NativePtr buffer)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Call(VertexBuffer_IsDynamic_Import, oldTop);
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
        /// The vertex count comes back as a uint popped from this call's frame.
        /// </summary>
        public static uint VertexBuffer_GetVertexCount(NativePtr buffer)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Call(VertexBuffer_GetVertexCount_Import, oldTop);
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
        /// Same frame as VertexBuffer_GetVertexCount, routed to the vertex size import.
        /// </summary>
        public static uint VertexBuffer_GetVertexSize(NativePtr buffer)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Call(VertexBuffer_GetVertexSize_Import, oldTop);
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
        /// The mask is returned as a raw uint, the same type VertexBuffer_SetSize accepts as
        /// elementMask.
        /// </summary>
        public static uint VertexBuffer_GetElementMask(NativePtr buffer)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Call(VertexBuffer_GetElementMask_Import, oldTop);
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
        /// Returned as a uint, matching the usageFlags value both SetSize wrappers push last.
        /// </summary>
        public static uint VertexBuffer_GetUsageFlags(NativePtr buffer)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Call(VertexBuffer_GetUsageFlags_Import, oldTop);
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
        /// Pushes semantic and then index after the handle, three values in all.
        /// VertexBuffer_HasElementTyped pushes the same values with a VertexElementType inserted
        /// before semantic.
        /// </summary>
        public static bool VertexBuffer_HasElement(NativePtr buffer, VertexElementSemantic semantic, byte index)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    // The enum is pushed by ref like the scalars, so its position in the frame is
                    // fixed by this line's order.
                    stack.Push(ref semantic);
                    stack.Push(ref index);
                    stack.Call(VertexBuffer_HasElement_Import, oldTop);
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
        /// CppBind binds this wrapper to the C++ name HasElement. The type argument sits second on
        /// the stack, so this import reads four values where VertexBuffer_HasElement's reads three.
        /// </summary>
        [CppBind(MethodName = "HasElement")]
        public static bool VertexBuffer_HasElementTyped(NativePtr buffer, VertexElementType type, VertexElementSemantic semantic, byte index)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Push(ref type);
                    stack.Push(ref semantic);
                    stack.Push(ref index);
                    stack.Call(VertexBuffer_HasElementTyped_Import, oldTop);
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
        /// Uses the same three-value frame as VertexBuffer_HasElement, but the popped result is a
        /// uint rather than a bool.
        /// </summary>
        public static uint VertexBuffer_GetElementOffset(NativePtr buffer, VertexElementSemantic semantic, byte index)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Push(ref semantic);
                    stack.Push(ref index);
                    stack.Call(VertexBuffer_GetElementOffset_Import, oldTop);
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
        /// CppBind binds this wrapper to the C++ name GetElementOffset. Its argument order buffer,
        /// type, semantic, index mirrors VertexBuffer_HasElementTyped.
        /// </summary>
        [CppBind(MethodName = "GetElementOffset")]
        public static uint VertexBuffer_GetElementOffsetTyped(NativePtr buffer, VertexElementType type, VertexElementSemantic semantic, byte index)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Push(ref type);
                    stack.Push(ref semantic);
                    stack.Push(ref index);
                    stack.Call(VertexBuffer_GetElementOffsetTyped_Import, oldTop);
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
        /// Sends the whole byte view in one push after the handle and returns the bool popped from
        /// the frame. Like the other byte and element transfer wrappers in this class, it is marked
        /// CppManual.
        /// </summary>
        [CppManual]
        public static bool VertexBuffer_SetData(NativePtr buffer, ArrayView<byte> data)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    // The ArrayView<byte> goes on the stack as a single value rather than as
                    // separate pointer and length pushes.
                    stack.Push(ref data);
                    stack.Call(VertexBuffer_SetData_Import, oldTop);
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
        /// start, count and discard are pushed after the view, so the import reads five values:
        /// buffer, data, start, count, discard.
        /// </summary>
        [CppManual]
        public static bool VertexBuffer_SetDataRange(NativePtr buffer, ArrayView<byte> data, uint start, uint count, bool discard)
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
                    // The call happens only after all five pushes, so the import sees the full
                    // argument frame starting at oldTop.
                    stack.Call(VertexBuffer_SetDataRange_Import, oldTop);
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
        /// The return attribute declares PopByteView as the C++ return kind. On the C# side a
        /// managed byte array comes back through the byte[] overload of Pop.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.PopByteView)]

        public static byte[] VertexBuffer_GetData(NativePtr buffer)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Call(VertexBuffer_GetData_Import, oldTop);
                    byte[] __result;

                    // The array is taken with the same frame base used by Call, inside try, before
                    // Top is reset.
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
        /// Uses the same PopByteView return kind as VertexBuffer_GetData, but the result is popped
        /// as VertexElement[] rather than as bytes.
        /// </summary>
        [CppManual]
        [return: WasmCppReturn(CppReturnKind.PopByteView)]

        public static VertexElement[] VertexBuffer_GetElements(NativePtr buffer)
        {
            var stack = BELRAVEL.Extension.UnmanagedMemoryStack.Instance;
            var oldTop = stack.Top;
            {
                try
                {
                    stack.Push(ref buffer);
                    stack.Call(VertexBuffer_GetElements_Import, oldTop);
                    VertexElement[] __result;

                    // This Pop overload yields a VertexElement[] directly, so callers receive
                    // typed elements rather than raw bytes.
                    stack.Pop(out __result, oldTop);

                    return __result;
                }
                finally
                {
                    // Restoring Top here drops the handle pushed for this call, whether the pop
                    // succeeded or threw.
                    stack.Top = oldTop;
                }
            }
        }
    }
}
