/*
 * Wraps a native spline path so managed code can attach scene nodes to it, advance it over time
 * and query its position and settings. Each public method saves the top of the shared
 * UnmanagedMemoryStack and pushes the path handle followed by any further arguments. It then calls
 * an import that takes no parameters against that saved top, pops a result if there is one, and
 * restores the top in a finally block. Control points and the controlled node cross as Node*
 * handles, while positions come back as Vector3 values popped directly off the stack. Speed,
 * position and the controlled node live on the native side behind the handle, and the class itself
 * holds no fields.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using System.Numerics;
using CodeGenerator;
using EngineCommon;


namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// The attached include lines reference the Urho3D SplinePath header and namespace. None of the
    /// wrappers here carries the CppManual marker used on the Spline wrappers.
    /// </summary>
    [WasmImport(Module="BELRAVELImportSplinePath")]
    [CppAutoBind(IncludeCode=@"#include <Urho3D/Scene/SplinePath.h>
using namespace Urho3D;")]
    class BELRAVELImportSplinePath
    {
        /// <summary>
        /// As with the Spline imports, each entry point declares no parameters or return value.
        /// Every argument and result goes through the memory stack frame.
        /// </summary>
        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_AddControlPoint_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_ClearControlPoints_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_GetControlledNode_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_GetInterpolationMode_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_GetLength_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_GetPoint_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_GetPosition_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_GetSpeed_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_IsFinished_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_Move_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_RemoveControlPoint_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_Reset_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_SetControlledNode_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_SetInterpolationMode_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_SetPosition_Import();

        [DllImport("BELRAVELImportSplinePath")]
        [WasmImportLinkage]
        static extern void SplinePath_SetSpeed_Import();

        /// <summary>
        /// Arguments go in as path, node, index, so index is the last value the import finds in the
        /// frame. Unlike point, splinePath carries no CppType annotation.
        /// </summary>
        public static void SplinePath_AddControlPoint(NativePtr splinePath, [CppType("Node*")] NativePtr point, uint index)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Push(ref point);
                memoryStack.Push(ref index);
                memoryStack.Call(SplinePath_AddControlPoint_Import, top);
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Identifies the point by its Node* handle, not by the index that was supplied when it was
        /// added.
        /// </summary>
        public static void SplinePath_RemoveControlPoint(NativePtr splinePath, [CppType("Node*")] NativePtr point)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Push(ref point);
                memoryStack.Call(SplinePath_RemoveControlPoint_Import, top);
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Only the path handle is pushed and nothing is popped, so the caller gets no count of
        /// what was removed.
        /// </summary>
        public static void SplinePath_ClearControlPoints(NativePtr splinePath)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Call(SplinePath_ClearControlPoints_Import, top);
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Uses the same push order as Spline_SetInterpolationMode, handle first and then mode, but
        /// targets the path import.
        /// </summary>
        public static void SplinePath_SetInterpolationMode(NativePtr splinePath, SplineInterpolationMode mode)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Push(ref mode);
                memoryStack.Call(SplinePath_SetInterpolationMode_Import, top);
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        public static SplineInterpolationMode SplinePath_GetInterpolationMode(NativePtr splinePath)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Call(SplinePath_GetInterpolationMode_Import, top);
                // BezierCurve is only the starting value of the out target. Pop replaces it before
                // the method returns normally.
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
        /// speed is pushed as a 32-bit float after the handle. The wrapper passes zero or negative
        /// values through without rejecting them.
        /// </summary>
        public static void SplinePath_SetSpeed(NativePtr splinePath, float speed)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Push(ref speed);
                memoryStack.Call(SplinePath_SetSpeed_Import, top);
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// The 0.0f initializer is never returned, because Pop writes the float result through its
        /// out parameter.
        /// </summary>
        public static float SplinePath_GetSpeed(NativePtr splinePath)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Call(SplinePath_GetSpeed_Import, top);
                var __result0 = 0.0f; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Has the same frame shape as SplinePath_GetSpeed: one handle in, one float out.
        /// </summary>
        public static float SplinePath_GetLength(NativePtr splinePath)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Call(SplinePath_GetLength_Import, top);
                var __result0 = 0.0f; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// factor uses the same float-after-handle layout as SplinePath_GetPoint, but nothing is
        /// popped. The resulting position has to be read back with SplinePath_GetPosition.
        /// </summary>
        public static void SplinePath_SetPosition(NativePtr splinePath, float factor)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Push(ref factor);
                memoryStack.Call(SplinePath_SetPosition_Import, top);
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        public static Vector3 SplinePath_GetPosition(NativePtr splinePath)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Call(SplinePath_GetPosition_Import, top);
                // The result is popped as a whole Vector3 straight from the frame, so the caller
                // receives a value copy rather than a native handle.
                var __result0 = default(Vector3); 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Takes a factor and returns a Vector3 by value, whereas Spline_GetPoint returns a
        /// Variant* pointer for its factor. The two spline types answer in different forms.
        /// </summary>
        public static Vector3 SplinePath_GetPoint(NativePtr splinePath, float factor)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Push(ref factor);
                memoryStack.Call(SplinePath_GetPoint_Import, top);
                var __result0 = default(Vector3); 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Pushes the path handle and then the Node* handle. A NativePtr.Null argument is passed
        /// through unchanged, without any check here.
        /// </summary>
        public static void SplinePath_SetControlledNode(NativePtr splinePath, [CppType("Node*")] NativePtr controlledNode)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Push(ref controlledNode);
                memoryStack.Call(SplinePath_SetControlledNode_Import, top);
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Returns whatever Node* the import leaves in the frame. NativePtr.Null is only the
        /// starting value before Pop assigns the result.
        /// </summary>
        [return: CppType("Node*")]
        public static NativePtr SplinePath_GetControlledNode(NativePtr splinePath)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Call(SplinePath_GetControlledNode_Import, top);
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
        /// timeStep is pushed as a float after the handle and nothing is returned. Its effect can
        /// only be observed through calls such as SplinePath_IsFinished or SplinePath_GetPosition.
        /// </summary>
        public static void SplinePath_Move(NativePtr splinePath, float timeStep)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Push(ref timeStep);
                memoryStack.Call(SplinePath_Move_Import, top);
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// Pushes only the handle and, like SplinePath_Move, pops no result.
        /// </summary>
        public static void SplinePath_Reset(NativePtr splinePath)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Call(SplinePath_Reset_Import, top);
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
        /// <summary>
        /// The bool is popped relative to the saved top like the other queries. The finally block
        /// rolls the stack back even if Pop throws.
        /// </summary>
        public static bool SplinePath_IsFinished(NativePtr splinePath)
        {
            var memoryStack = UnmanagedMemoryStack.Instance;
            var top = memoryStack.Top;
            try
            {
                memoryStack.Push(ref splinePath);
                memoryStack.Call(SplinePath_IsFinished_Import, top);
                var __result0 = false; 
                memoryStack.Pop(out __result0, top);
                return __result0;
            }
            finally
            {
                memoryStack.Top = top;
            }
        }
    }
}
