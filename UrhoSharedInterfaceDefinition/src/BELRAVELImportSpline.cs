/*
 * Exposes a native spline object to managed code through thin wrappers, each of which passes its
 * arguments over the shared UnmanagedMemoryStack and calls a native import that takes no
 * parameters. Every wrapper follows the same sequence. It saves the stack top, pushes the
 * arguments in declaration order, calls the import with the saved top as the frame base, pops any
 * result relative to that base, and restores the top in a finally block. Spline_Create,
 * Spline_CreateWithMode, Spline_CreateWithKnots and Spline_Copy each return a NativePtr handle,
 * and the remaining wrappers take such a handle as their first argument. Knot data crosses the
 * boundary as a uint type tag paired with a UTF8String value.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using System.Numerics;
using CodeGenerator;
using EngineCommon;


namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// The class-level WasmImport and every DllImport below name the same module, so the same
    /// native entry names are declared for both the WebAssembly import path and the DllImport path.
    /// </summary>
    [WasmImport(Module="BELRAVELImportSpline")]
    class BELRAVELImportSpline
    {
        /// <summary>
        /// The native entry points declare no parameters or return value. Arguments and results
        /// travel through the UnmanagedMemoryStack frame that the public wrapper prepares before
        /// memoryStack.Call.
        /// </summary>
        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_AddKnot_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_Clear_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_Copy_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_Create_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_CreateWithKnots_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_CreateWithMode_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_Destroy_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_Equals_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_GetInterpolationMode_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_GetKnot_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_GetKnotCount_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_GetPoint_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_InsertKnot_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_RemoveKnot_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_RemoveLastKnot_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_SetInterpolationMode_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_SetKnot_Import();

        [DllImport("BELRAVELImportSpline")]
        [WasmImportLinkage]
        static extern void Spline_SetKnots_Import();

        /// <summary>
        /// Takes no arguments, so the frame is empty when the import runs. The only traffic is the
        /// Spline* handle popped back off the stack.
        /// </summary>
        [CppManual]
        [return: CppType("Spline*")]
        public static NativePtr Spline_Create()
        {
            // The stack is one shared instance. Each wrapper puts Top back where it found it, so
            // frames do not pile up across calls.
            var memoryStack = UnmanagedMemoryStack.Instance;
            // The saved top marks the start of this call's frame. Call and Pop both receive it, so
            // arguments and result are addressed from the same base, and the finally block rolls
            // back to it.
            var top = memoryStack.Top;
            try
            {
                memoryStack.Call(Spline_Create_Import, top);
                // The initial value is never returned. Pop takes the variable as an out parameter
                // and must assign it before returning normally.
                var __result0 = NativePtr.Null; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                // Runs both on success and when Push, Call or Pop throws, so a failed call still
                // gives its frame back.
                memoryStack.Top = top;
            }
        }
        [CppManual]
        [return: CppType("Spline*")]
        public static NativePtr Spline_CreateWithMode(SplineInterpolationMode mode)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                // Value arguments such as the mode enum go through the ref Push overload, while
                // arrays and UTF8String values use the by-value overloads.
                memoryStack.Push(ref mode);
                memoryStack.Call(Spline_CreateWithMode_Import, top);
                var __result0 = NativePtr.Null; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// The knots arrive as two separate arrays, one of type tags and one of UTF8String values.
        /// This mirrors the single type and value arguments taken by Spline_AddKnot, Spline_SetKnot
        /// and Spline_InsertKnot.
        /// </summary>
        [CppManual]
        [return: CppType("Spline*")]
        public static NativePtr Spline_CreateWithKnots(uint[] types, UTF8String[] values, SplineInterpolationMode mode)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                // The push order types, values, mode must match the order the import reads from
                // the frame. The mode comes last even though the arrays are variable-length.
                memoryStack.Push(types);
                memoryStack.Push(values);
                memoryStack.Push(ref mode);
                memoryStack.Call(Spline_CreateWithKnots_Import, top);
                var __result0 = NativePtr.Null; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the existing handle and pops a new one. The wrapper does not alter the input
        /// handle.
        /// </summary>
        [CppManual]
        [return: CppType("Spline*")]
        public static NativePtr Spline_Copy([CppType("Spline*")] NativePtr spline)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Call(Spline_Copy_Import, top);
                var __result0 = NativePtr.Null; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Pushes only the handle and pops nothing, so there is no result to check. The parameter
        /// is a by-value copy, so the caller's own variable still holds the old NativePtr
        /// afterwards.
        /// </summary>
        [CppManual]
        public static void Spline_Destroy([CppType("Spline*")] NativePtr spline)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Call(Spline_Destroy_Import, top);
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// The two handles are pushed spline first, then other, and the answer is popped as a bool.
        /// The wrapper itself never compares the two NativePtr values.
        /// </summary>
        [CppManual]
        public static bool Spline_Equals([CppType("Spline*")] NativePtr spline, [CppType("Spline*")] NativePtr other)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Push(ref other);
                memoryStack.Call(Spline_Equals_Import, top);
                var __result0 = false; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        [CppManual]
        public static SplineInterpolationMode Spline_GetInterpolationMode([CppType("Spline*")] NativePtr spline)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Call(Spline_GetInterpolationMode_Import, top);
                // BezierCurve is only the starting value of the out target. Pop overwrites it, so
                // it is not a default reported for any spline.
                var __result0 = SplineInterpolationMode.BezierCurve; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the handle and then the mode, and pops nothing. The wrapper therefore gives no
        /// sign of whether the mode was accepted.
        /// </summary>
        [CppManual]
        public static void Spline_SetInterpolationMode([CppType("Spline*")] NativePtr spline, SplineInterpolationMode mode)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Push(ref mode);
                memoryStack.Call(Spline_SetInterpolationMode_Import, top);
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// The count is popped as a uint, the same type used for the index arguments of the knot
        /// wrappers.
        /// </summary>
        [CppManual]
        public static uint Spline_GetKnotCount([CppType("Spline*")] NativePtr spline)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Call(Spline_GetKnotCount_Import, top);
                var __result0 = 0U; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// The result is a Variant* pointer, not the type-tag and text pair that the knot setters
        /// accept. The caller gets back a native handle rather than a managed value.
        /// </summary>
        [CppManual]
        [return: CppType("Variant*")]
        public static NativePtr Spline_GetKnot([CppType("Spline*")] NativePtr spline, uint index)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Push(ref index);
                memoryStack.Call(Spline_GetKnot_Import, top);
                var __result0 = NativePtr.Null; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// factor is pushed as a float after the handle, and the point comes back as a Variant*
        /// pointer. SplinePath_GetPoint, by contrast, returns a Vector3 by value.
        /// </summary>
        [CppManual]
        [return: CppType("Variant*")]
        public static NativePtr Spline_GetPoint([CppType("Spline*")] NativePtr spline, float factor)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Push(ref factor);
                memoryStack.Call(Spline_GetPoint_Import, top);
                var __result0 = NativePtr.Null; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Sends both arrays in one call, pushed as handle, types, values. The native outcome is
        /// reported as a popped bool.
        /// </summary>
        [CppManual]
        public static bool Spline_SetKnots([CppType("Spline*")] NativePtr spline, uint[] types, UTF8String[] values)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Push(types);
                memoryStack.Push(values);
                memoryStack.Call(Spline_SetKnots_Import, top);
                var __result0 = false; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        [CppManual]
        public static bool Spline_SetKnot([CppType("Spline*")] NativePtr spline, uint type, UTF8String value, uint index)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                // The tag goes by ref and the UTF8String through the by-value overload, with index
                // pushed last. This order must match the order the import reads.
                memoryStack.Push(ref type);
                memoryStack.Push(value);
                memoryStack.Push(ref index);
                memoryStack.Call(Spline_SetKnot_Import, top);
                var __result0 = false; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Uses the same frame as Spline_SetKnot minus the trailing index: handle, type tag, value.
        /// </summary>
        [CppManual]
        public static bool Spline_AddKnot([CppType("Spline*")] NativePtr spline, uint type, UTF8String value)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Push(ref type);
                memoryStack.Push(value);
                memoryStack.Call(Spline_AddKnot_Import, top);
                var __result0 = false; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// The frame layout is identical to Spline_SetKnot (handle, type, value, index), so the
        /// only difference between the two is which import is called.
        /// </summary>
        [CppManual]
        public static bool Spline_InsertKnot([CppType("Spline*")] NativePtr spline, uint type, UTF8String value, uint index)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Push(ref type);
                memoryStack.Push(value);
                memoryStack.Push(ref index);
                memoryStack.Call(Spline_InsertKnot_Import, top);
                var __result0 = false; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Takes no index, so only the handle is pushed. The bool result is popped the same way as
        /// in Spline_RemoveKnot.
        /// </summary>
        [CppManual]
        public static bool Spline_RemoveLastKnot([CppType("Spline*")] NativePtr spline)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Call(Spline_RemoveLastKnot_Import, top);
                var __result0 = false; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// index is pushed as a uint after the handle. The wrapper passes it through without
        /// checking it against Spline_GetKnotCount.
        /// </summary>
        [CppManual]
        public static bool Spline_RemoveKnot([CppType("Spline*")] NativePtr spline, uint index)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Push(ref index);
                memoryStack.Call(Spline_RemoveKnot_Import, top);
                var __result0 = false; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Returns void, so unlike the knot-removal wrappers there is no bool to inspect after the
        /// call.
        /// </summary>
        [CppManual]
        public static void Spline_Clear([CppType("Spline*")] NativePtr spline)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref spline);
                memoryStack.Call(Spline_Clear_Import, top);
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
    }
}
