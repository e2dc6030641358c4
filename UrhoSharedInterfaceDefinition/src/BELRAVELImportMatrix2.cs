/*
 * Exposes Urho3D Matrix2 operations to managed code by passing every argument and result through
 * the shared UnmanagedMemoryStack singleton instead of through native call signatures. Each public
 * method saves the current stack top as its frame, pushes its arguments in parameter order, and
 * runs the matching parameterless import through stack.Call with that frame. It then pops the
 * typed result relative to the frame and resets Top in a finally block. Because every wrapper puts
 * Top back where it found it, wrappers can be called one after another or nested on the one shared
 * stack. Each CppBind expression gives the C++ form of the operation, with $0, $1 and so on
 * standing for the arguments in push order.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Transactions;
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using UrhoSharedInterfaceDefinition;

namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// The WasmImport module name matches the DllImport library name used below, and the
    /// CppAutoBind include text brings the Matrix2 header and the Urho3D namespace into scope for
    /// every CppBind expression in the class.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportMatrix2")]
    [CppAutoBind(IncludeCode = "#include <Urho3D/Math/Matrix2.h>\r\nusing namespace Urho3D;")]
    // ReSharper disable once CheckNamespace
    internal class BELRAVELImportMatrix2
    {
        /// <summary>
        /// The four floats are pushed in row-major order (m00, m01, m10, m11), the same order as
        /// the constructor arguments in the expression, so (1, 0, 0, 1) yields the identity matrix.
        /// </summary>
        [CppBind(Expression = "Matrix2($0, $1, $2, $3)")]
        public static Matrix2 Matrix2_Create(float m00, float m01, float m10, float m11)
        {
            var stack = UnmanagedMemoryStack.Instance;
            // The frame is taken before any push, so it marks where this call's arguments begin
            // and is the value Top returns to afterwards.
            int frame = stack.Top;
            try
            {
                // The push order must match the parameter order, because the native side reads its
                // inputs from the frame in sequence; swapping two pushes would swap the matrix
                // entries.
                stack.Push(ref m00);
                stack.Push(ref m01);
                stack.Push(ref m10);
                stack.Push(ref m11);
                // The import takes no parameters and returns nothing, so the native code finds its
                // inputs, and writes its output, only through the frame handed to Call.
                stack.Call(Matrix2_Create_Import, frame);
                stack.Pop(out Matrix2 result, frame);
                return result;
            }
            finally
            {
                // Resetting Top in finally discards the pushed arguments and the result even if
                // Call or Pop throws, so a failed call does not leave the shared stack taller for
                // the next caller.
                stack.Top = frame;
            }
        }

        /// <summary>
        /// The matrix is the left operand, so the vector is treated as a column: diag(2, 3) times
        /// (1, 1) gives (2, 3).
        /// </summary>
        [CppBind(Expression = "$0 * $1")]
        public static Vector2 Matrix2_MultiplyVector(Matrix2 matrix, Vector2 value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Push(ref matrix);
                stack.Push(ref value);
                stack.Call(Matrix2_MultiplyVector_Import, frame);
                stack.Pop(out Vector2 result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// Entries are added pairwise: [[1,2],[3,4]] + [[1,1],[1,1]] gives [[2,3],[4,5]].
        /// </summary>
        [CppBind(Expression = "$0 + $1")]
        public static Matrix2 Matrix2_Add(Matrix2 matrix, Matrix2 other)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Push(ref matrix);
                stack.Push(ref other);
                stack.Call(Matrix2_Add_Import, frame);
                stack.Pop(out Matrix2 result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// Operand order matters here: matrix minus other, entry by entry, so swapping the
        /// arguments negates the result.
        /// </summary>
        [CppBind(Expression = "$0 - $1")]
        public static Matrix2 Matrix2_Subtract(Matrix2 matrix, Matrix2 other)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Push(ref matrix);
                stack.Push(ref other);
                stack.Call(Matrix2_Subtract_Import, frame);
                stack.Pop(out Matrix2 result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// The expression text is the same as for matrix multiplication; the C++ overload is chosen
        /// by the float second argument, scaling every entry, so the identity times 2 gives diag(2,
        /// 2).
        /// </summary>
        [CppBind(Expression = "$0 * $1")]
        public static Matrix2 Matrix2_MultiplyScalar(Matrix2 matrix, float scalar)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Push(ref matrix);
                stack.Push(ref scalar);
                stack.Call(Matrix2_MultiplyScalar_Import, frame);
                stack.Pop(out Matrix2 result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// Matrix multiplication is not commutative, so matrix must stay the first push:
        /// [[0,1],[0,0]] times [[0,0],[1,0]] gives [[1,0],[0,0]], but the reverse order gives
        /// [[0,0],[0,1]].
        /// </summary>
        [CppBind(Expression = "$0 * $1")]
        public static Matrix2 Matrix2_MultiplyMatrix(Matrix2 matrix, Matrix2 other)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Push(ref matrix);
                stack.Push(ref other);
                stack.Call(Matrix2_MultiplyMatrix_Import, frame);
                stack.Pop(out Matrix2 result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// SetScale changes its object in place, so the immediately invoked lambda copies $0 into a
        /// local, applies SetScale to the copy and returns it, which turns those statements into
        /// the single expression the binding needs.
        /// </summary>
        [CppBind(Expression = "([&]() { auto value = $0; value.SetScale($1); return value; })()")]
        public static Matrix2 Matrix2_WithScale(Matrix2 matrix, Vector2 scale)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Push(ref matrix);
                stack.Push(ref scale);
                stack.Call(Matrix2_WithScale_Import, frame);
                stack.Pop(out Matrix2 result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// This uses the same expression text as Matrix2_WithScale; pushing a float instead of a
        /// Vector2 makes C++ pick the uniform overload of SetScale.
        /// </summary>
        [CppBind(Expression = "([&]() { auto value = $0; value.SetScale($1); return value; })()")]
        public static Matrix2 Matrix2_WithUniformScale(Matrix2 matrix, float scale)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Push(ref matrix);
                stack.Push(ref scale);
                stack.Call(Matrix2_WithUniformScale_Import, frame);
                stack.Pop(out Matrix2 result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// The result is popped as a Vector2, not a Matrix2, because the type given to Pop must
        /// match what the native side writes into the frame.
        /// </summary>
        [CppBind(Expression = "$0.Scale()")]
        public static Vector2 Matrix2_GetScale(Matrix2 matrix)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Push(ref matrix);
                stack.Call(Matrix2_GetScale_Import, frame);
                stack.Pop(out Vector2 result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// Transposing swaps the off-diagonal entries: [[1,2],[3,4]] becomes [[1,3],[2,4]].
        /// </summary>
        [CppBind(Expression = "$0.Transpose()")]
        public static Matrix2 Matrix2_Transpose(Matrix2 matrix)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Push(ref matrix);
                stack.Call(Matrix2_Transpose_Import, frame);
                stack.Pop(out Matrix2 result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// Scaled yields its result as an expression value, so unlike Matrix2_WithScale it needs no
        /// lambda and no local copy.
        /// </summary>
        [CppBind(Expression = "$0.Scaled($1)")]
        public static Matrix2 Matrix2_Scaled(Matrix2 matrix, Vector2 scale)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Push(ref matrix);
                stack.Push(ref scale);
                stack.Call(Matrix2_Scaled_Import, frame);
                stack.Pop(out Matrix2 result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// The comparison result comes back through the stack like any other value and is popped as
        /// a bool.
        /// </summary>
        [CppBind(Expression = "$0.Equals($1)")]
        public static bool Matrix2_Equals(Matrix2 matrix, Matrix2 other)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Push(ref matrix);
                stack.Push(ref other);
                stack.Call(Matrix2_Equals_Import, frame);
                stack.Pop(out bool result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// For a diagonal matrix the inverse takes the reciprocal of each diagonal entry: diag(2,
        /// 4) gives diag(0.5, 0.25).
        /// </summary>
        [CppBind(Expression = "$0.Inverse()")]
        public static Matrix2 Matrix2_Inverse(Matrix2 matrix)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Push(ref matrix);
                stack.Call(Matrix2_Inverse_Import, frame);
                stack.Pop(out Matrix2 result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// The string comes back through the frame like the other results and is popped as a
        /// UTF8String.
        /// </summary>
        [CppBind(Expression = "$0.ToString()")]
        public static UTF8String Matrix2_ToString(Matrix2 matrix)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Push(ref matrix);
                stack.Call(Matrix2_ToString_Import, frame);
                stack.Pop(out UTF8String result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// Nothing is pushed, so the frame equals Top at call time and the only data in the frame
        /// is the result the native side writes.
        /// </summary>
        [CppBind(Expression = "Matrix2::ZERO")]
        public static Matrix2 Matrix2_Zero()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Call(Matrix2_Zero_Import, frame);
                stack.Pop(out Matrix2 result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// This follows the same push-free pattern as Matrix2_Zero and reads the IDENTITY constant.
        /// </summary>
        [CppBind(Expression = "Matrix2::IDENTITY")]
        public static Matrix2 Matrix2_Identity()
        {
            var stack = UnmanagedMemoryStack.Instance;
            int frame = stack.Top;
            try
            {
                stack.Call(Matrix2_Identity_Import, frame);
                stack.Pop(out Matrix2 result, frame);
                return result;
            }
            finally
            {
                stack.Top = frame;
            }
        }

        /// <summary>
        /// Every import is declared with no parameters and a void return because all data moves
        /// through the UnmanagedMemoryStack frame. Each EntryPoint repeats the method name, and
        /// each method is handed to stack.Call by the wrapper of the same stem.
        /// </summary>
        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_Create_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_Create_Import();

        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_MultiplyVector_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_MultiplyVector_Import();

        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_Add_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_Add_Import();

        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_Subtract_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_Subtract_Import();

        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_MultiplyScalar_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_MultiplyScalar_Import();

        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_MultiplyMatrix_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_MultiplyMatrix_Import();

        /// <summary>
        /// This import and Matrix2_WithUniformScale_Import are separate entry points, even though
        /// their CppBind expressions match, because the scale arguments they read have different
        /// types.
        /// </summary>
        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_WithScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_WithScale_Import();

        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_WithUniformScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_WithUniformScale_Import();

        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_GetScale_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_GetScale_Import();

        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_Transpose_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_Transpose_Import();

        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_Scaled_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_Scaled_Import();

        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_Equals_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_Equals_Import();

        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_Inverse_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_Inverse_Import();

        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_ToString_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_ToString_Import();

        /// <summary>
        /// Matrix2_Zero_Import and Matrix2_Identity_Import read no arguments from the frame and
        /// only write a Matrix2 result into it.
        /// </summary>
        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_Zero_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_Zero_Import();

        [DllImport("BELRAVELImportMatrix2", EntryPoint = "Matrix2_Identity_Import")]
        [WasmImportLinkage]
        private static extern void Matrix2_Identity_Import();
    }
}
