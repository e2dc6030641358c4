/*
 * Wraps native quaternion and rectangle operations so managed code can call them as plain static
 * methods. Every method follows one pattern: save the Top of UnmanagedMemoryStack.Instance, push
 * each argument by reference in parameter order, call the matching _Import member with the saved
 * offset, pop the typed result from that same offset, and put Top back in a finally block. The
 * CppBind attribute on each method holds the C++ expression the method stands for, where $0, $1
 * and so on name the parameters by position. The push order and the placeholder order are
 * therefore kept identical in every method. All methods go through the same Instance, so the save
 * and restore of Top is what keeps one call's frame from reaching into the next.
 */
using System;
using System.Numerics;
using InterfaceDefinitionCommon;
using BELRAVEL.Extension;
using CodeGenerator;
using EngineCommon;

namespace UrhoSharedInterfaceDefinition
{
    internal partial class BELRAVELImportMathValues
    {
        /// <summary>
        /// Builds a quaternion from three axis vectors through the Quaternion(x, y, z) constructor,
        /// with xAxis, yAxis and zAxis bound to $0, $1 and $2. The pushes below follow that order
        /// exactly.
        /// </summary>
        [CppBind(Expression = "Quaternion($0, $1, $2)")]
        public static Quaternion Quaternion_FromAxes(Vector3 xAxis, Vector3 yAxis, Vector3 zAxis)
        {
            var ums = UnmanagedMemoryStack.Instance;
            // Top is read before anything is pushed, so this value marks the base of this call's
            // frame. Call and Pop both receive it, and the finally block writes it back.
            var currentOffset = ums.Top;
            try
            {
                // The parameters are already copies made for this call, so pushing them by ref
                // exposes only these locals to the stack and never the caller's variables.
                ums.Push(ref xAxis);
                ums.Push(ref yAxis);
                ums.Push(ref zAxis);
                // Call is given the frame base rather than the current Top, so it is told where
                // this call's three arguments begin.
                ums.Call(Quaternion_FromAxes_Import, currentOffset);
                
                // This default is never returned. Pop takes result as an out argument, which it
                // must assign, and if Pop throws, the exception leaves the method before the
                // return.
                Quaternion result = default;
                // The result is read from the saved base offset, where the arguments started, not
                // from wherever Top stands after Call.
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                // Restoring Top in finally drops the pushed arguments even when Call or Pop
                // throws, so the next wrapper starts from the same stack height. Without it, each
                // call would leave its frame behind and the stack would keep growing.
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Takes a single Matrix3, pushed as $0, and builds the result through the
        /// Quaternion(Matrix3) constructor. It has no starting quaternion, unlike
        /// Quaternion_SetRotationMatrix further down.
        /// </summary>
        [CppBind(Expression = "Quaternion($0)")]
        public static Quaternion Quaternion_FromMatrix(Matrix3 matrix)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref matrix);
                ums.Call(Quaternion_FromMatrix_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Binds the C++ + operator, with value as the left operand ($0) and other as the right
        /// ($1). The stack receives them in that order.
        /// </summary>
        [CppBind(Expression = "$0 + $1")]
        public static Quaternion Quaternion_Add(Quaternion value, Quaternion other)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref other);
                ums.Call(Quaternion_Add_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Unary minus needs only one operand, so the frame holds just value before Call.
        /// </summary>
        [CppBind(Expression = "-$0")]
        public static Quaternion Quaternion_Negate(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_Negate_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Binds "$0 - $1". Subtraction depends on operand order, so value must stay the first push
        /// and other the second, in line with the placeholders.
        /// </summary>
        [CppBind(Expression = "$0 - $1")]
        public static Quaternion Quaternion_Subtract(Quaternion value, Quaternion other)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref other);
                ums.Call(Quaternion_Subtract_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Three wrappers in this file share the expression "$0 * $1". C++ picks the operator from
        /// the operand types, which here are Quaternion times float. The float is pushed by ref the
        /// same way as the struct.
        /// </summary>
        [CppBind(Expression = "$0 * $1")]
        public static Quaternion Quaternion_MultiplyScalar(Quaternion value, float scalar)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref scalar);
                ums.Call(Quaternion_MultiplyScalar_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Binds the quaternion-by-quaternion form of "$0 * $1". Quaternion multiplication is not
        /// commutative, so value stays the left operand and other the right, in push order.
        /// </summary>
        [CppBind(Expression = "$0 * $1")]
        public static Quaternion Quaternion_Multiply(Quaternion value, Quaternion other)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref other);
                ums.Call(Quaternion_Multiply_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Binds the same "$0 * $1" text, but the right operand is a Vector3, so the product is a
        /// Vector3. The result local and Pop use that type instead of Quaternion.
        /// </summary>
        [CppBind(Expression = "$0 * $1")]
        public static Vector3 Quaternion_MultiplyVector(Quaternion value, Vector3 vector)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref vector);
                ums.Call(Quaternion_MultiplyVector_Import, currentOffset);
                
                Vector3 result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// FromAngleAxis changes its object in place, so the bound lambda first copies $0 into a
        /// local; auto deduces a non-reference type. It then calls the member on that copy and
        /// returns it. The wrapper hands back a new quaternion and leaves value as it was. The
        /// angle goes in as $1 between value and axis, and the pushes match.
        /// </summary>
        [CppBind(Expression = "([&]() { auto result = $0; result.FromAngleAxis($1, $2); return result; })()")]
        public static Quaternion Quaternion_SetAngleAxis(Quaternion value, float angle, Vector3 axis)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref angle);
                ums.Push(ref axis);
                ums.Call(Quaternion_SetAngleAxis_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Uses the same copy-then-mutate lambda with FromEulerAngles. Four values make up the
        /// frame: the starting quaternion, then x, y and z as $1, $2 and $3.
        /// </summary>
        [CppBind(Expression = "([&]() { auto result = $0; result.FromEulerAngles($1, $2, $3); return result; })()")]
        public static Quaternion Quaternion_SetEuler(Quaternion value, float x, float y, float z)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref x);
                ums.Push(ref y);
                // z is the last push, so the frame holds value, x, y and z in that order when Call
                // runs.
                ums.Push(ref z);
                ums.Call(Quaternion_SetEuler_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Uses the copy-then-mutate lambda with FromRotationTo. start is $1 and end is $2, so the
        /// two vectors are pushed in that order after value.
        /// </summary>
        [CppBind(Expression = "([&]() { auto result = $0; result.FromRotationTo($1, $2); return result; })()")]
        public static Quaternion Quaternion_SetRotationTo(Quaternion value, Vector3 start, Vector3 end)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref start);
                ums.Push(ref end);
                ums.Call(Quaternion_SetRotationTo_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Works like Quaternion_FromAxes but goes through FromAxes on a copy of value. Because
        /// value is pushed first, the three axes shift to $1, $2 and $3.
        /// </summary>
        [CppBind(Expression = "([&]() { auto result = $0; result.FromAxes($1, $2, $3); return result; })()")]
        public static Quaternion Quaternion_SetAxes(Quaternion value, Vector3 xAxis, Vector3 yAxis, Vector3 zAxis)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref xAxis);
                ums.Push(ref yAxis);
                ums.Push(ref zAxis);
                ums.Call(Quaternion_SetAxes_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Calls FromRotationMatrix on a copy of value, with the matrix as $1.
        /// Quaternion_FromMatrix gets its result through the constructor and takes no starting
        /// quaternion.
        /// </summary>
        [CppBind(Expression = "([&]() { auto result = $0; result.FromRotationMatrix($1); return result; })()")]
        public static Quaternion Quaternion_SetRotationMatrix(Quaternion value, Matrix3 matrix)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref matrix);
                ums.Call(Quaternion_SetRotationMatrix_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Calls FromLookRotation on a copy of value, with direction as $1 and up as $2. The two
        /// vectors must not be swapped, because the bound call takes them positionally.
        /// </summary>
        [CppBind(Expression = "([&]() { auto result = $0; result.FromLookRotation($1, $2); return result; })()")]
        public static Quaternion Quaternion_SetLookRotation(Quaternion value, Vector3 direction, Vector3 up)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref direction);
                ums.Push(ref up);
                ums.Call(Quaternion_SetLookRotation_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Normalize is a mutating member, so it runs inside the copy lambda. Quaternion_Normalized
        /// below binds the non-mutating Normalized() instead. Both wrappers return a new value and
        /// leave their argument untouched.
        /// </summary>
        [CppBind(Expression = "([&]() { auto result = $0; result.Normalize(); return result; })()")]
        public static Quaternion Quaternion_Normalize(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_Normalize_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Normalized() returns its result without a lambda, so the expression needs no local copy.
        /// </summary>
        [CppBind(Expression = "$0.Normalized()")]
        public static Quaternion Quaternion_Normalized(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_Normalized_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Inverse() also returns a new value directly, so the frame holds only the one pushed
        /// quaternion.
        /// </summary>
        [CppBind(Expression = "$0.Inverse()")]
        public static Quaternion Quaternion_Inverse(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_Inverse_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// The result is a float. Its 0.0f initializer is overwritten by Pop like every out
        /// argument in this file, so it is never what the caller sees.
        /// </summary>
        [CppBind(Expression = "$0.LengthSquared()")]
        public static float Quaternion_LengthSquared(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_LengthSquared_Import, currentOffset);
                
                float result = 0.0f;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Pushes both quaternions and pops one float, the result of value.DotProduct(other).
        /// </summary>
        [CppBind(Expression = "$0.DotProduct($1)")]
        public static float Quaternion_DotProduct(Quaternion value, Quaternion other)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref other);
                ums.Call(Quaternion_DotProduct_Import, currentOffset);
                
                float result = 0.0f;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Equality comes back as a bool through the same stack, and the false initializer is
        /// always replaced by Pop's out assignment. This wrapper makes no comparison of its own in
        /// managed code.
        /// </summary>
        [CppBind(Expression = "$0.Equals($1)")]
        public static bool Quaternion_Equals(Quaternion value, Quaternion other)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref other);
                ums.Call(Quaternion_Equals_Import, currentOffset);
                
                bool result = false;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Returns the bool from IsNaN(). Only value is pushed, and the initializer is overwritten
        /// just as in Quaternion_Equals.
        /// </summary>
        [CppBind(Expression = "$0.IsNaN()")]
        public static bool Quaternion_IsNaN(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_IsNaN_Import, currentOffset);
                
                bool result = false;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Conjugate() returns a quaternion, so this follows the one-argument, quaternion-result
        /// shape of Quaternion_Inverse.
        /// </summary>
        [CppBind(Expression = "$0.Conjugate()")]
        public static Quaternion Quaternion_Conjugate(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_Conjugate_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// EulerAngles() hands back all three angles as a single Vector3, so one Pop of that type
        /// reads them all.
        /// </summary>
        [CppBind(Expression = "$0.EulerAngles()")]
        public static Vector3 Quaternion_EulerAngles(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_EulerAngles_Import, currentOffset);
                
                Vector3 result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Returns one of the angles as a single float, from a frame that holds only value.
        /// </summary>
        [CppBind(Expression = "$0.YawAngle()")]
        public static float Quaternion_YawAngle(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_YawAngle_Import, currentOffset);
                
                float result = 0.0f;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Same shape as Quaternion_YawAngle, binding PitchAngle() instead.
        /// </summary>
        [CppBind(Expression = "$0.PitchAngle()")]
        public static float Quaternion_PitchAngle(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_PitchAngle_Import, currentOffset);
                
                float result = 0.0f;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Same shape again, binding RollAngle().
        /// </summary>
        [CppBind(Expression = "$0.RollAngle()")]
        public static float Quaternion_RollAngle(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_RollAngle_Import, currentOffset);
                
                float result = 0.0f;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Axis() returns a Vector3, so this wrapper pops three floats' worth of struct rather than
        /// a single float.
        /// </summary>
        [CppBind(Expression = "$0.Axis()")]
        public static Vector3 Quaternion_Axis(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_Axis_Import, currentOffset);
                
                Vector3 result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Angle() returns a float from the one pushed quaternion.
        /// </summary>
        [CppBind(Expression = "$0.Angle()")]
        public static float Quaternion_Angle(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_Angle_Import, currentOffset);
                
                float result = 0.0f;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// The opposite direction to Quaternion_FromMatrix: a quaternion is pushed and a Matrix3 is
        /// popped back from the frame base.
        /// </summary>
        [CppBind(Expression = "$0.RotationMatrix()")]
        public static Matrix3 Quaternion_RotationMatrix(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_RotationMatrix_Import, currentOffset);
                
                Matrix3 result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Binds value.Slerp(other, t), with t as $2. The pushes therefore go value, other, t, and
        /// a swap of the two quaternions would change which end t measures from.
        /// </summary>
        [CppBind(Expression = "$0.Slerp($1, $2)")]
        public static Quaternion Quaternion_Slerp(Quaternion value, Quaternion other, float t)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref other);
                ums.Push(ref t);
                ums.Call(Quaternion_Slerp_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Binds value.Nlerp(other, t, shortestPath). The bool goes in as the fourth argument by
        /// ref, the same way as the floats and structs.
        /// </summary>
        [CppBind(Expression = "$0.Nlerp($1, $2, $3)")]
        public static Quaternion Quaternion_Nlerp(Quaternion value, Quaternion other, float t, bool shortestPath)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref other);
                ums.Push(ref t);
                // shortestPath is pushed last, matching $3 in the bound expression.
                ums.Push(ref shortestPath);
                ums.Call(Quaternion_Nlerp_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// The text comes back as a UTF8String popped from the frame base, the same way as any
        /// other result type here.
        /// </summary>
        [CppBind(Expression = "$0.ToString()")]
        public static UTF8String Quaternion_ToString(Quaternion value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Quaternion_ToString_Import, currentOffset);
                
                UTF8String result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Binds the static constant Quaternion::IDENTITY, so no arguments are pushed.
        /// </summary>
        [CppBind(Expression = "Quaternion::IDENTITY")]
        public static Quaternion Quaternion_Identity()
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                // The frame is empty here, so currentOffset still equals Top when Call runs. The
                // result is still popped from that offset.
                ums.Call(Quaternion_Identity_Import, currentOffset);
                
                Quaternion result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Builds a Rect from two Vector2 corners through Rect($0, $1), pushing min before max.
        /// </summary>
        [CppBind(Expression = "Rect($0, $1)")]
        public static Rect Rect_FromMinMax(Vector2 min, Vector2 max)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref min);
                ums.Push(ref max);
                ums.Call(Rect_FromMinMax_Import, currentOffset);
                
                Rect result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// The four floats map to Rect($0, $1, $2, $3) in the order left, top, right, bottom.
        /// Reordering the pushes would put each value on a different edge than its parameter name
        /// says.
        /// </summary>
        [CppBind(Expression = "Rect($0, $1, $2, $3)")]
        public static Rect Rect_Create(float left, float top, float right, float bottom)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref left);
                ums.Push(ref top);
                ums.Push(ref right);
                ums.Push(ref bottom);
                ums.Call(Rect_Create_Import, currentOffset);
                
                Rect result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Builds a Rect from one Vector4 through Rect($0). Rect_ToVector4 further down converts
        /// the other way.
        /// </summary>
        [CppBind(Expression = "Rect($0)")]
        public static Rect Rect_FromVector4(Vector4 value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Rect_FromVector4_Import, currentOffset);
                
                Rect result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Returns the bool from Defined(). Only value is on the stack, and the false initializer
        /// is overwritten by Pop.
        /// </summary>
        [CppBind(Expression = "$0.Defined()")]
        public static bool Rect_Defined(Rect value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Rect_Defined_Import, currentOffset);
                
                bool result = false;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Center() comes back as a Vector2 popped from the frame base.
        /// </summary>
        [CppBind(Expression = "$0.Center()")]
        public static Vector2 Rect_Center(Rect value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Rect_Center_Import, currentOffset);
                
                Vector2 result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Size() also returns a Vector2 from a one-argument frame.
        /// </summary>
        [CppBind(Expression = "$0.Size()")]
        public static Vector2 Rect_Size(Rect value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Rect_Size_Import, currentOffset);
                
                Vector2 result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// HalfSize() uses the same one-argument, Vector2-result shape as Rect_Size.
        /// </summary>
        [CppBind(Expression = "$0.HalfSize()")]
        public static Vector2 Rect_HalfSize(Rect value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Rect_HalfSize_Import, currentOffset);
                
                Vector2 result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Pushes both rectangles and pops the bool from value.Equals(other). The two pushes follow
        /// placeholder order.
        /// </summary>
        [CppBind(Expression = "$0.Equals($1)")]
        public static bool Rect_Equals(Rect value, Rect other)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref other);
                ums.Call(Rect_Equals_Import, currentOffset);
                
                bool result = false;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Two wrappers bind the same text "$0.IsInside($1)". C++ picks the overload from the type
        /// of $1, which here is a Vector2 point. The result is an Intersection, and its Outside
        /// initializer is never returned because Pop must assign the out argument.
        /// </summary>
        [CppBind(Expression = "$0.IsInside($1)")]
        public static Intersection Rect_IsInsidePoint(Rect value, Vector2 point)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref point);
                ums.Call(Rect_IsInsidePoint_Import, currentOffset);
                
                // Outside serves only to give the local a value before the out call. If Pop
                // throws, the method exits through finally without returning it.
                Intersection result = Intersection.Outside;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Uses the IsInside text with a Rect as $1, so the rectangle overload is the one bound.
        /// </summary>
        [CppBind(Expression = "$0.IsInside($1)")]
        public static Intersection Rect_IsInsideRect(Rect value, Rect other)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref other);
                ums.Call(Rect_IsInsideRect_Import, currentOffset);
                
                Intersection result = Intersection.Outside;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Merge changes its object in place, so the bound lambda merges the point into a copy of
        /// $0 and returns that copy. value itself is left unchanged.
        /// </summary>
        [CppBind(Expression = "([&]() { auto result = $0; result.Merge($1); return result; })()")]
        public static Rect Rect_MergedPoint(Rect value, Vector2 point)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref point);
                ums.Call(Rect_MergedPoint_Import, currentOffset);
                
                Rect result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Uses the same lambda text as Rect_MergedPoint. Because $1 is a Rect, the Merge overload
        /// that takes a rectangle is chosen.
        /// </summary>
        [CppBind(Expression = "([&]() { auto result = $0; result.Merge($1); return result; })()")]
        public static Rect Rect_MergedRect(Rect value, Rect other)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref other);
                ums.Call(Rect_MergedRect_Import, currentOffset);
                
                Rect result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Calls Clip on a copy of value, with clip as $1. The clipped copy is returned and value
        /// is unchanged.
        /// </summary>
        [CppBind(Expression = "([&]() { auto result = $0; result.Clip($1); return result; })()")]
        public static Rect Rect_Clipped(Rect value, Rect clip)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Push(ref clip);
                ums.Call(Rect_Clipped_Import, currentOffset);
                
                Rect result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Calls Clear on a copy of value and returns that copy. The argument is still pushed,
        /// because the lambda needs $0 to copy from.
        /// </summary>
        [CppBind(Expression = "([&]() { auto result = $0; result.Clear(); return result; })()")]
        public static Rect Rect_Cleared(Rect value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Rect_Cleared_Import, currentOffset);
                
                Rect result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// ToVector4() returns the rectangle packed as a Vector4, the form Rect_FromVector4
        /// accepts.
        /// </summary>
        [CppBind(Expression = "$0.ToVector4()")]
        public static Vector4 Rect_ToVector4(Rect value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Rect_ToVector4_Import, currentOffset);
                
                Vector4 result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Returns the text as a UTF8String, in the same way as Quaternion_ToString.
        /// </summary>
        [CppBind(Expression = "$0.ToString()")]
        public static UTF8String Rect_ToString(Rect value)
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Push(ref value);
                ums.Call(Rect_ToString_Import, currentOffset);
                
                UTF8String result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Binds the static constant Rect::FULL. No arguments are pushed, so the frame starts and
        /// stays at the saved Top.
        /// </summary>
        [CppBind(Expression = "Rect::FULL")]
        public static Rect Rect_Full()
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                // The call runs with an empty frame, and the popped Rect is read from that same
                // base offset.
                ums.Call(Rect_Full_Import, currentOffset);
                
                Rect result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                ums.Top = currentOffset;
            }
        }
        /// <summary>
        /// Works like Rect_Full but binds the constant Rect::POSITIVE.
        /// </summary>
        [CppBind(Expression = "Rect::POSITIVE")]
        public static Rect Rect_Positive()
        {
            var ums = UnmanagedMemoryStack.Instance;
            var currentOffset = ums.Top;
            try
            {
                ums.Call(Rect_Positive_Import, currentOffset);
                
                Rect result = default;
                ums.Pop(out result, currentOffset);
                return result;
            }
            finally
            {
                // As in every wrapper here, Top is restored even though nothing was pushed. This
                // undoes anything Call or Pop may have moved.
                ums.Top = currentOffset;
            }
        }
    }
}
