/*
 * Gives managed code the Urho3D math constants, scalar and vector math, and random-number helpers
 * by calling native imports. Every public method uses one pattern on the shared
 * UnmanagedMemoryStack singleton: save Top, push the arguments in parameter order, call the
 * matching import with that saved top, read any result back with Pop against the same top, then
 * restore Top in a finally block so the call's frame is dropped even when a step throws. Each
 * CppBind expression is the C++ the import evaluates, with $0, $1 and $2 standing for the pushed
 * arguments in push order.
 */
using System;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;
using CodeGenerator;
namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// The include text is C++ source, not C#. It brings in the Urho3D math and vector headers and
    /// opens the Urho3D namespace, so the unqualified constant names in the bindings below, such as
    /// M_PI, resolve. The CR-LF pairs inside the string split that C++ block into lines. The
    /// WasmImport module name matches the library name in every DllImport below, so both attributes
    /// point each entry point at the same module name.
    /// </summary>
    [CppAutoBind(IncludeCode = "#include <Urho3D/Math/MathDefs.h>\r\n#include <Urho3D/Math/Vector2.h>\r\n#include <Urho3D/Math/Vector3.h>\r\n#include <Urho3D/Math/Vector4.h>\r\nusing namespace Urho3D;")]
    [WasmImport(Module = "BELRAVELImportMathFunctions")]
    internal class BELRAVELImportMathFunctions
    {
        /// <summary>
        /// Each import takes no parameters and returns nothing. Arguments and results travel only
        /// through UnmanagedMemoryStack, so this signature stays the same whatever the wrapped
        /// function's shape. The EntryPoint string is the symbol looked up at load time and must
        /// match the native export exactly. The C# method name is only how the wrappers below refer
        /// to it.
        /// </summary>
        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Abs_Import")]
        [WasmImportLinkage]
        private static extern void Abs_Import();

        /// <summary>
        /// The integer versions (AbsInt, ClampInt, MinInt, MaxInt) have their own entry points even
        /// though their CppBind text matches the float versions. C++ overload resolution picks the
        /// integer or float function from the argument types, and each pick needs its own export.
        /// </summary>
        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "AbsInt_Import")]
        [WasmImportLinkage]
        private static extern void AbsInt_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Acos_Import")]
        [WasmImportLinkage]
        private static extern void Acos_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Asin_Import")]
        [WasmImportLinkage]
        private static extern void Asin_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Atan_Import")]
        [WasmImportLinkage]
        private static extern void Atan_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Atan2_Import")]
        [WasmImportLinkage]
        private static extern void Atan2_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Ceil_Import")]
        [WasmImportLinkage]
        private static extern void Ceil_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "CeilToInt_Import")]
        [WasmImportLinkage]
        private static extern void CeilToInt_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Clamp_Import")]
        [WasmImportLinkage]
        private static extern void Clamp_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "ClampInt_Import")]
        [WasmImportLinkage]
        private static extern void ClampInt_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Cos_Import")]
        [WasmImportLinkage]
        private static extern void Cos_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "CountSetBits_Import")]
        [WasmImportLinkage]
        private static extern void CountSetBits_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "DegToRad_Import")]
        [WasmImportLinkage]
        private static extern void DegToRad_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "DegToRad2_Import")]
        [WasmImportLinkage]
        private static extern void DegToRad2_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Epsilon_Import")]
        [WasmImportLinkage]
        private static extern void Epsilon_Import();

        /// <summary>
        /// The native side of this import compares with a tolerance, not bit equality; see the
        /// Equals wrapper for the rule.
        /// </summary>
        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Equals_Import")]
        [WasmImportLinkage]
        private static extern void Equals_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Floor_Import")]
        [WasmImportLinkage]
        private static extern void Floor_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "FloorToInt_Import")]
        [WasmImportLinkage]
        private static extern void FloorToInt_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Fract_Import")]
        [WasmImportLinkage]
        private static extern void Fract_Import();

        /// <summary>
        /// Works with SetRandomSeed_Import on the native random state that Rand, Random and the
        /// other generator-based wrappers draw from.
        /// </summary>
        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "GetRandomSeed_Import")]
        [WasmImportLinkage]
        private static extern void GetRandomSeed_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "HalfPi_Import")]
        [WasmImportLinkage]
        private static extern void HalfPi_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Infinity_Import")]
        [WasmImportLinkage]
        private static extern void Infinity_Import();

        /// <summary>
        /// The IntVector imports share the VectorMin and VectorMax binding text with the float
        /// vector imports. The pushed struct type chooses the native overload.
        /// </summary>
        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "IntVector2_Max_Import")]
        [WasmImportLinkage]
        private static extern void IntVector2_Max_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "IntVector2_Min_Import")]
        [WasmImportLinkage]
        private static extern void IntVector2_Min_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "IntVector3_Max_Import")]
        [WasmImportLinkage]
        private static extern void IntVector3_Max_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "IntVector3_Min_Import")]
        [WasmImportLinkage]
        private static extern void IntVector3_Min_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "InverseLerp_Import")]
        [WasmImportLinkage]
        private static extern void InverseLerp_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "IsNaN_Import")]
        [WasmImportLinkage]
        private static extern void IsNaN_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "IsPowerOfTwo_Import")]
        [WasmImportLinkage]
        private static extern void IsPowerOfTwo_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "LargeEpsilon_Import")]
        [WasmImportLinkage]
        private static extern void LargeEpsilon_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "LargeValue_Import")]
        [WasmImportLinkage]
        private static extern void LargeValue_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Lerp_Import")]
        [WasmImportLinkage]
        private static extern void Lerp_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Ln_Import")]
        [WasmImportLinkage]
        private static extern void Ln_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "LogBaseTwo_Import")]
        [WasmImportLinkage]
        private static extern void LogBaseTwo_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Max_Import")]
        [WasmImportLinkage]
        private static extern void Max_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "MaxFov_Import")]
        [WasmImportLinkage]
        private static extern void MaxFov_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "MaxInt_Import")]
        [WasmImportLinkage]
        private static extern void MaxInt_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "MaxIntValue_Import")]
        [WasmImportLinkage]
        private static extern void MaxIntValue_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "MaxUnsignedValue_Import")]
        [WasmImportLinkage]
        private static extern void MaxUnsignedValue_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Min_Import")]
        [WasmImportLinkage]
        private static extern void Min_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "MinInt_Import")]
        [WasmImportLinkage]
        private static extern void MinInt_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "MinIntValue_Import")]
        [WasmImportLinkage]
        private static extern void MinIntValue_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "MinNearClip_Import")]
        [WasmImportLinkage]
        private static extern void MinNearClip_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "MinUnsignedValue_Import")]
        [WasmImportLinkage]
        private static extern void MinUnsignedValue_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Mod_Import")]
        [WasmImportLinkage]
        private static extern void Mod_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "NextPowerOfTwo_Import")]
        [WasmImportLinkage]
        private static extern void NextPowerOfTwo_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Pi_Import")]
        [WasmImportLinkage]
        private static extern void Pi_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Pow_Import")]
        [WasmImportLinkage]
        private static extern void Pow_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "RadToDeg_Import")]
        [WasmImportLinkage]
        private static extern void RadToDeg_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Rand_Import")]
        [WasmImportLinkage]
        private static extern void Rand_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "RandStandardNormal_Import")]
        [WasmImportLinkage]
        private static extern void RandStandardNormal_Import();

        /// <summary>
        /// Here the seed travels in and out through the stack as part of the call, packed as
        /// described at RandWithSeedPacked, rather than living only in the shared generator state.
        /// </summary>
        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "RandWithSeedPacked_Import")]
        [WasmImportLinkage]
        private static extern void RandWithSeedPacked_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Random_Import")]
        [WasmImportLinkage]
        private static extern void Random_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "RandomIntMinMax_Import")]
        [WasmImportLinkage]
        private static extern void RandomIntMinMax_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "RandomIntRange_Import")]
        [WasmImportLinkage]
        private static extern void RandomIntRange_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "RandomMinMax_Import")]
        [WasmImportLinkage]
        private static extern void RandomMinMax_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "RandomNormal_Import")]
        [WasmImportLinkage]
        private static extern void RandomNormal_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "RandomRange_Import")]
        [WasmImportLinkage]
        private static extern void RandomRange_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Round_Import")]
        [WasmImportLinkage]
        private static extern void Round_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "RoundToInt_Import")]
        [WasmImportLinkage]
        private static extern void RoundToInt_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "SDBMHash_Import")]
        [WasmImportLinkage]
        private static extern void SDBMHash_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "SetRandomSeed_Import")]
        [WasmImportLinkage]
        private static extern void SetRandomSeed_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Sign_Import")]
        [WasmImportLinkage]
        private static extern void Sign_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Sin_Import")]
        [WasmImportLinkage]
        private static extern void Sin_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "SmoothStep_Import")]
        [WasmImportLinkage]
        private static extern void SmoothStep_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Sqrt_Import")]
        [WasmImportLinkage]
        private static extern void Sqrt_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Tan_Import")]
        [WasmImportLinkage]
        private static extern void Tan_Import();

        /// <summary>
        /// The vector imports carry a type prefix such as Vector2_ so that one native function
        /// name, for example VectorCeil, gets one export for each vector type it is bound for.
        /// </summary>
        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector2_Ceil_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Ceil_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector2_CeilToInt_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_CeilToInt_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector2_Floor_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Floor_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector2_FloorToInt_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_FloorToInt_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector2_Lerp_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Lerp_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector2_Max_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Max_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector2_Min_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Min_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector2_Round_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_Round_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector2_RoundToInt_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_RoundToInt_Import();

        /// <summary>
        /// StableRandom is bound once for Vector2 and once for Vector3. The seed type decides which
        /// native overload the expression compiles to.
        /// </summary>
        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector2_StableRandom_Import")]
        [WasmImportLinkage]
        private static extern void Vector2_StableRandom_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector3_Ceil_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Ceil_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector3_CeilToInt_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_CeilToInt_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector3_Floor_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Floor_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector3_FloorToInt_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_FloorToInt_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector3_Lerp_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Lerp_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector3_Max_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Max_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector3_Min_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Min_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector3_Round_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_Round_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector3_RoundToInt_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_RoundToInt_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector3_StableRandom_Import")]
        [WasmImportLinkage]
        private static extern void Vector3_StableRandom_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector4_Ceil_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Ceil_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector4_Floor_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Floor_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector4_Lerp_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Lerp_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector4_Max_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Max_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector4_Min_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Min_Import();

        [DllImport("BELRAVELImportMathFunctions", EntryPoint = "Vector4_Round_Import")]
        [WasmImportLinkage]
        private static extern void Vector4_Round_Import();

        /// <summary>
        /// Reads the native M_PI constant instead of holding a C# literal, so the managed value is
        /// whatever the native build defines. Each call makes a full stack round trip, so a caller
        /// in a tight loop can read it once and keep it.
        /// </summary>
        [CppBind(Expression = "M_PI")]
        public static float Pi()
        {
            // The stack is a shared singleton used by every wrapper here. This method does not own
            // it and only borrows space above the current Top for the length of the call.
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            // Saving Top before any push marks where this call's frame starts. The same value goes
            // to Call and to Pop so both work from this frame, and the finally block returns to
            // it.
            var top = stack.Top;
            try
            {
                // No argument is pushed, so the frame is empty when the import runs. The import is
                // void, so its result comes back through the stack rather than as a return value.
                stack.Call(Pi_Import, top);
                float result = default;
                // Pop gets the same saved top that Call received, which ties the read to this
                // call's frame. The type of result picks which value Pop reads, so changing float
                // here changes how the returned data is read.
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                // Restoring Top in finally discards whatever the push, call and pop left above the
                // saved mark, even if one of them throws. Without it, leftovers would stay on the
                // shared stack and the next wrapper's frame would start higher.
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same zero-argument pattern as Pi, bound to M_HALF_PI. The value arrives in single
        /// precision because the result slot is a float.
        /// </summary>
        [CppBind(Expression = "M_HALF_PI")]
        public static float HalfPi()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(HalfPi_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Zero-argument constant read like Pi, but the result slot is an int. The Pop overload is
        /// chosen by that declared type, so it must stay int to match the native integer constant.
        /// </summary>
        [CppBind(Expression = "M_MIN_INT")]
        public static int MinIntValue()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(MinIntValue_Import, top);
                int result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Counterpart of MinIntValue bound to M_MAX_INT, read the same way into an int result
        /// slot.
        /// </summary>
        [CppBind(Expression = "M_MAX_INT")]
        public static int MaxIntValue()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(MaxIntValue_Import, top);
                int result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Unsigned constants are read into uint. That matches the unsigned type of the native
        /// constant and the uint parameters of IsPowerOfTwo, NextPowerOfTwo and the other bit
        /// helpers further down.
        /// </summary>
        [CppBind(Expression = "M_MIN_UNSIGNED")]
        public static uint MinUnsignedValue()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(MinUnsignedValue_Import, top);
                uint result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Counterpart of MinUnsignedValue bound to M_MAX_UNSIGNED. The result is a uint, so a very
        /// large native value never shows up as negative on the managed side.
        /// </summary>
        [CppBind(Expression = "M_MAX_UNSIGNED")]
        public static uint MaxUnsignedValue()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(MaxUnsignedValue_Import, top);
                uint result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Returns M_EPSILON, the tolerance the Equals binding below uses, because that expression
        /// passes no third argument. Equals(a, b) is then true when a and b lie within Epsilon() of
        /// each other.
        /// </summary>
        [CppBind(Expression = "M_EPSILON")]
        public static float Epsilon()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(Epsilon_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Bound to M_LARGE_EPSILON. The Equals wrapper here always uses Epsilon, so a check
        /// against this tolerance has to be written directly, for example Abs(a - b) &lt;=
        /// LargeEpsilon().
        /// </summary>
        [CppBind(Expression = "M_LARGE_EPSILON")]
        public static float LargeEpsilon()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(LargeEpsilon_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads M_MIN_NEARCLIP through the stack on every call. No managed copy is cached, so
        /// every read costs a native round trip.
        /// </summary>
        [CppBind(Expression = "M_MIN_NEARCLIP")]
        public static float MinNearClip()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(MinNearClip_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads M_MAX_FOV with the zero-argument pattern. The value is returned exactly as the
        /// native constant holds it, with no unit conversion here.
        /// </summary>
        [CppBind(Expression = "M_MAX_FOV")]
        public static float MaxFov()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(MaxFov_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads M_LARGE_VALUE with the zero-argument pattern shown at Pi, into a float result
        /// slot.
        /// </summary>
        [CppBind(Expression = "M_LARGE_VALUE")]
        public static float LargeValue()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(LargeValue_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads M_INFINITY into a float. Infinity is not NaN, so IsNaN(Infinity()) is false;
        /// comparisons against it behave by IEEE rules, and any finite float is smaller.
        /// </summary>
        [CppBind(Expression = "M_INFINITY")]
        public static float Infinity()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(Infinity_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads the multiplier M_DEGTORAD: degrees times this value gives radians, so 180 *
        /// DegToRad() is about Pi(). The Urho3D Sin, Cos and Tan bound below already apply this
        /// factor, so their angles should not be converted first.
        /// </summary>
        [CppBind(Expression = "M_DEGTORAD")]
        public static float DegToRad()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(DegToRad_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads M_DEGTORAD_2. It is a separate native constant from DegToRad with its own entry
        /// point, so the two are not interchangeable.
        /// </summary>
        [CppBind(Expression = "M_DEGTORAD_2")]
        public static float DegToRad2()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(DegToRad2_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads M_RADTODEG, the inverse multiplier of DegToRad: Pi() * RadToDeg() is about 180.
        /// Use it to turn a radian value, such as one from System.Math, into the degrees that the
        /// Sin, Cos and Tan wrappers here expect.
        /// </summary>
        [CppBind(Expression = "M_RADTODEG")]
        public static float RadToDeg()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(RadToDeg_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Compares with the Urho3D tolerance, not exact equality: the result is true when lhs +
        /// M_EPSILON &gt;= rhs and lhs - M_EPSILON &lt;= rhs. A call with two floats binds to this
        /// overload rather than object.Equals(object, object). The test is not transitive: a equals
        /// b and b equals c need not give a equals c.
        /// </summary>
        [CppBind(Expression = "Urho3D::Equals($0, $1)")]
        public static bool Equals(float lhs, float rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // lhs is pushed first and becomes $0, and rhs second becomes $1. The push order
                // must match the placeholders.
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(Equals_Import, top);
                bool result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Tests for NaN on the native side. NaN is the only float unequal to itself, so == cannot
        /// find it. Equals above is also false when either side is NaN, because every comparison
        /// with NaN is false.
        /// </summary>
        [CppBind(Expression = "Urho3D::IsNaN($0)")]
        public static bool IsNaN(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(IsNaN_Import, top);
                bool result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Blends lhs toward rhs by t. Urho3D::Lerp computes lhs * (1 - t) + rhs * t, so Lerp(0,
        /// 10, 0.25) gives 2.5. t is not clamped: t = 2 with the same ends gives 20.
        /// </summary>
        [CppBind(Expression = "Urho3D::Lerp($0, $1, $2)")]
        public static float Lerp(float lhs, float rhs, float t)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // The push order lhs, rhs, t matches $0, $1, $2. Swapping lhs and rhs would mirror
                // the blend and give 7.5 for the example above.
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Push(ref t);
                stack.Call(Lerp_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The inverse of Lerp: it returns (x - lhs) / (rhs - lhs), so InverseLerp(0, 10, 2.5)
        /// gives 0.25, and x outside the ends gives a value outside 0..1. Equal ends make the
        /// divisor zero.
        /// </summary>
        [CppBind(Expression = "Urho3D::InverseLerp($0, $1, $2)")]
        public static float InverseLerp(float lhs, float rhs, float x)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Push(ref x);
                stack.Call(InverseLerp_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Float minimum, for example Min(-1.5, 2) gives -1.5. The import is separate from MinInt
        /// even though the binding text is the same, because float arguments make C++ pick the
        /// float instance of Urho3D::Min.
        /// </summary>
        [CppBind(Expression = "Urho3D::Min($0, $1)")]
        public static float Min(float lhs, float rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(Min_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Float maximum, for example Max(-1.5, 2) gives 2. It has its own import apart from MaxInt
        /// for the same overload reason as Min.
        /// </summary>
        [CppBind(Expression = "Urho3D::Max($0, $1)")]
        public static float Max(float lhs, float rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(Max_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Returns the magnitude of a float, for example Abs(-3.5) gives 3.5. The integer version
        /// has the separate AbsInt import.
        /// </summary>
        [CppBind(Expression = "Urho3D::Abs($0)")]
        public static float Abs(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Abs_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Urho3D::Sign returns 1 for positive, -1 for negative and 0 for zero, as a float.
        /// Sign(-4) gives -1 and can be multiplied straight into another float without a cast.
        /// </summary>
        [CppBind(Expression = "Urho3D::Sign($0)")]
        public static float Sign(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Sign_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Limits value to the range min to max: Clamp(15, 0, 10) gives 10, Clamp(-2, 0, 10) gives
        /// 0 and Clamp(4, 0, 10) gives 4. The value comes first and the bounds after, unlike Lerp,
        /// which takes its two ends first.
        /// </summary>
        [CppBind(Expression = "Urho3D::Clamp($0, $1, $2)")]
        public static float Clamp(float value, float min, float max)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // value must be pushed first so it lands in $0. Pushing min first would clamp a
                // bound instead of the value.
                stack.Push(ref value);
                stack.Push(ref min);
                stack.Push(ref max);
                stack.Call(Clamp_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Urho3D::SmoothStep first maps t into 0..1 with (t - lhs) / (rhs - lhs), clamped, and
        /// then eases it with x * x * (3 - 2 * x). Unlike Lerp, t here is a position between the
        /// ends, not a fraction. For lhs 0 and rhs 10, t = 5 gives x = 0.5 and a result of 0.5, and
        /// t = 2.5 gives x = 0.25 and 0.15625.
        /// </summary>
        [CppBind(Expression = "Urho3D::SmoothStep($0, $1, $2)")]
        public static float SmoothStep(float lhs, float rhs, float t)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Push(ref t);
                stack.Call(SmoothStep_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Urho3D::Sin takes its angle in degrees and multiplies by M_DEGTORAD before calling the C
        /// library, so Sin(90) gives 1. Passing radians, as with System.Math, gives the sine of a
        /// much smaller angle.
        /// </summary>
        [CppBind(Expression = "Urho3D::Sin($0)")]
        public static float Sin(float angle)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref angle);
                stack.Call(Sin_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Takes degrees, like Sin: Cos(60) is about 0.5 and Cos(180) is about -1.
        /// </summary>
        [CppBind(Expression = "Urho3D::Cos($0)")]
        public static float Cos(float angle)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref angle);
                stack.Call(Cos_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Takes degrees: Tan(45) is about 1. Near 90 degrees the result becomes very large,
        /// because it follows the C library tan of the converted angle.
        /// </summary>
        [CppBind(Expression = "Urho3D::Tan($0)")]
        public static float Tan(float angle)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref angle);
                stack.Call(Tan_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Returns degrees, because the C library result is converted with M_RADTODEG, so Asin(1)
        /// is about 90. The output can go straight back into Sin.
        /// </summary>
        [CppBind(Expression = "Urho3D::Asin($0)")]
        public static float Asin(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Asin_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Also returns degrees: Acos(0) is about 90 and Acos(-1) about 180, so the result can go
        /// straight back into Cos.
        /// </summary>
        [CppBind(Expression = "Urho3D::Acos($0)")]
        public static float Acos(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Acos_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Returns degrees: Atan(1) is about 45. Because it takes one ratio it cannot tell opposite
        /// quadrants apart; Atan2 can.
        /// </summary>
        [CppBind(Expression = "Urho3D::Atan($0)")]
        public static float Atan(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Atan_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Takes y before x, like the C library atan2, and returns degrees. Atan2(1, -1) is about
        /// 135, because the signs of both arguments choose the quadrant, whereas Atan(-1) alone
        /// gives about -45.
        /// </summary>
        [CppBind(Expression = "Urho3D::Atan2($0, $1)")]
        public static float Atan2(float y, float x)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // y is pushed first so it becomes $0. Swapping the two pushes would compute
                // Atan2(x, y) and give a reflected angle.
                stack.Push(ref y);
                stack.Push(ref x);
                stack.Call(Atan2_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Square root of value, for example Sqrt(16) gives 4. A negative input is passed to the
        /// native function unchanged, and this wrapper does no checking.
        /// </summary>
        [CppBind(Expression = "Urho3D::Sqrt($0)")]
        public static float Sqrt(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Sqrt_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Raises value to exponent: Pow(2, 10) gives 1024 and Pow(9, 0.5) gives 3. value is pushed
        /// before exponent to match $0 and $1, and reversing them would compute 10 to the power 2
        /// instead.
        /// </summary>
        [CppBind(Expression = "Urho3D::Pow($0, $1)")]
        public static float Pow(float value, float exponent)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(ref exponent);
                stack.Call(Pow_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Natural logarithm, base e, not base 10: Ln(1) gives 0. For the rounded-down integer
        /// base-two logarithm of a uint, use LogBaseTwo.
        /// </summary>
        [CppBind(Expression = "Urho3D::Ln($0)")]
        public static float Ln(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Ln_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Floating-point remainder of value by divisor, for example Mod(7.5, 2) gives 1.5. value
        /// is pushed before divisor, and reversing them would divide the other way round.
        /// </summary>
        [CppBind(Expression = "Urho3D::Mod($0, $1)")]
        public static float Mod(float value, float divisor)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(ref divisor);
                stack.Call(Mod_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Fractional part of value, for example Fract(3.75) gives 0.75, returned as a float.
        /// </summary>
        [CppBind(Expression = "Urho3D::Fract($0)")]
        public static float Fract(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Fract_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Rounds toward negative infinity and keeps a float: Floor(2.7) gives 2 and Floor(-2.3)
        /// gives -3, not -2. FloorToInt returns the same value as an int.
        /// </summary>
        [CppBind(Expression = "Urho3D::Floor($0)")]
        public static float Floor(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Floor_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Rounds to the nearest whole number and keeps a float: Round(2.4) gives 2 and Round(2.6)
        /// gives 3. RoundToInt gives the int form.
        /// </summary>
        [CppBind(Expression = "Urho3D::Round($0)")]
        public static float Round(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Round_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Rounds toward positive infinity and keeps a float: Ceil(2.1) gives 3 and Ceil(-2.7)
        /// gives -2.
        /// </summary>
        [CppBind(Expression = "Urho3D::Ceil($0)")]
        public static float Ceil(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Ceil_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Floors and converts to int in one native call. FloorToInt(-1.5) gives -2, whereas a C#
        /// (int) cast of -1.5 truncates to -1. The conversion happens on the native side, before
        /// the value reaches the int result slot.
        /// </summary>
        [CppBind(Expression = "Urho3D::FloorToInt($0)")]
        public static int FloorToInt(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(FloorToInt_Import, top);
                int result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Nearest integer returned as an int: RoundToInt(2.6) gives 3 and RoundToInt(-2.6) gives
        /// -3.
        /// </summary>
        [CppBind(Expression = "Urho3D::RoundToInt($0)")]
        public static int RoundToInt(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(RoundToInt_Import, top);
                int result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Ceiling returned as an int: CeilToInt(1.2) gives 2 and CeilToInt(-1.2) gives -1.
        /// </summary>
        [CppBind(Expression = "Urho3D::CeilToInt($0)")]
        public static int CeilToInt(float value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(CeilToInt_Import, top);
                int result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Integer minimum with its own import. The binding text matches Min, but pushing two ints
        /// makes C++ choose the integer instance, so MinInt(-3, 2) gives -3 with no float
        /// conversion.
        /// </summary>
        [CppBind(Expression = "Urho3D::Min($0, $1)")]
        public static int MinInt(int lhs, int rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(MinInt_Import, top);
                int result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Integer maximum, the counterpart of MinInt: MaxInt(-3, 2) gives 2. It is computed in
        /// int, so a value like MaxIntValue() comes back unchanged, which a trip through float Max
        /// would not guarantee.
        /// </summary>
        [CppBind(Expression = "Urho3D::Max($0, $1)")]
        public static int MaxInt(int lhs, int rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(MaxInt_Import, top);
                int result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Integer absolute value through its own import: AbsInt(-7) gives 7, computed in int on
        /// the native side.
        /// </summary>
        [CppBind(Expression = "Urho3D::Abs($0)")]
        public static int AbsInt(int value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(AbsInt_Import, top);
                int result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Integer clamp with value first, then min and max: ClampInt(12, 0, 9) gives 9,
        /// ClampInt(-1, 0, 9) gives 0 and ClampInt(4, 0, 9) gives 4.
        /// </summary>
        [CppBind(Expression = "Urho3D::Clamp($0, $1, $2)")]
        public static int ClampInt(int value, int min, int max)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // The three pushes follow the value, min, max order of $0, $1, $2.
                stack.Push(ref value);
                stack.Push(ref min);
                stack.Push(ref max);
                stack.Call(ClampInt_Import, top);
                int result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Tests whether a uint is a power of two: 64 gives true and 96 gives false. The parameter
        /// is unsigned, so a C# int has to be cast first, and a negative int becomes a large
        /// unsigned number.
        /// </summary>
        [CppBind(Expression = "Urho3D::IsPowerOfTwo($0)")]
        public static bool IsPowerOfTwo(uint value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(IsPowerOfTwo_Import, top);
                bool result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Rounds up to a power of two: NextPowerOfTwo(5) gives 8, and a value that already is one,
        /// such as 8, comes back unchanged.
        /// </summary>
        [CppBind(Expression = "Urho3D::NextPowerOfTwo($0)")]
        public static uint NextPowerOfTwo(uint value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(NextPowerOfTwo_Import, top);
                uint result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Counts the one bits in value: 11, which is binary 1011, gives 3. The count is returned
        /// as a uint.
        /// </summary>
        [CppBind(Expression = "Urho3D::CountSetBits($0)")]
        public static uint CountSetBits(uint value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(CountSetBits_Import, top);
                uint result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Integer base-two logarithm, rounded down: LogBaseTwo(8) gives 3, and LogBaseTwo(10) also
        /// gives 3, since 8 &lt;= 10 &lt; 16.
        /// </summary>
        [CppBind(Expression = "Urho3D::LogBaseTwo($0)")]
        public static uint LogBaseTwo(uint value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(LogBaseTwo_Import, top);
                uint result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Folds one byte into a running SDBM hash, computed as value + (hash &lt;&lt; 6) + (hash
        /// &lt;&lt; 16) - hash in 32-bit unsigned arithmetic that wraps around. To hash a sequence,
        /// call it once per byte and pass each result back in as hash. Starting from hash 0 with
        /// byte 65 gives 65; the caller chooses the starting hash.
        /// </summary>
        [CppBind(Expression = "Urho3D::SDBMHash($0, $1)")]
        public static uint SDBMHash(uint hash, byte value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // hash goes to $0 and value to $1, which is the order of the native parameters.
                stack.Push(ref hash);
                stack.Push(ref value);
                stack.Call(SDBMHash_Import, top);
                uint result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Draws a float from the shared native generator, from 0 up to but not including 1. Each
        /// call advances the shared state, so draws made by other code between calls change the
        /// values this caller sees.
        /// </summary>
        [CppBind(Expression = "Urho3D::Random()")]
        public static float Random()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(Random_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Binds the one-argument float Urho3D::Random, which scales the 0..1 draw by range, so
        /// RandomRange(10) falls between 0 and 10. It has its own import name because the native
        /// function is also called Random.
        /// </summary>
        [CppBind(Expression = "Urho3D::Random($0)")]
        public static float RandomRange(float range)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref range);
                stack.Call(RandomRange_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Float draw between min and max: RandomMinMax(5, 15) falls between 5 and 15. min is
        /// pushed first as $0.
        /// </summary>
        [CppBind(Expression = "Urho3D::Random($0, $1)")]
        public static float RandomMinMax(float min, float max)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref min);
                stack.Push(ref max);
                stack.Call(RandomMinMax_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same native name as RandomRange, but the pushed int selects the integer overload of
        /// Urho3D::Random, so the result is a whole number. RandomIntRange(6) gives values from 0
        /// up to but not including 6.
        /// </summary>
        [CppBind(Expression = "Urho3D::Random($0)")]
        public static int RandomIntRange(int range)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref range);
                stack.Call(RandomIntRange_Import, top);
                int result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Integer draw between min and max through the int overload of Urho3D::Random(min, max).
        /// The pushed ints, not the floats of RandomMinMax, select that overload.
        /// </summary>
        [CppBind(Expression = "Urho3D::Random($0, $1)")]
        public static int RandomIntMinMax(int min, int max)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref min);
                stack.Push(ref max);
                stack.Call(RandomIntMinMax_Import, top);
                int result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Draws from a normal distribution. The second argument is a variance, not a standard
        /// deviation, so its square root sets the spread: RandomNormal(10, 4) centres on 10 with a
        /// spread of 2.
        /// </summary>
        [CppBind(Expression = "Urho3D::RandomNormal($0, $1)")]
        public static float RandomNormal(float mean, float variance)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref mean);
                stack.Push(ref variance);
                stack.Call(RandomNormal_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reseeds the shared native generator that Rand, Random and the other generator-based
        /// wrappers read. The same seed then replays the same sequence, as long as nothing else
        /// draws in between. Nothing is popped because the native call returns void.
        /// </summary>
        [CppBind(Expression = "Urho3D::SetRandomSeed($0)")]
        public static void SetRandomSeed(uint seed)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref seed);
                stack.Call(SetRandomSeed_Import, top);
            }
            finally
            {
                // The finally block still matters without a result: without it the pushed seed
                // would stay on the shared stack for the next caller.
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads the generator's current seed. Each draw changes it, so saving this value and later
        /// passing it to SetRandomSeed resumes the sequence from that point.
        /// </summary>
        [CppBind(Expression = "Urho3D::GetRandomSeed()")]
        public static uint GetRandomSeed()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(GetRandomSeed_Import, top);
                uint result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Returns a raw int from the shared generator and advances it. Random and the other float
        /// draws use the same state, so calling Rand shifts their sequence too.
        /// </summary>
        [CppBind(Expression = "Urho3D::Rand()")]
        public static int Rand()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(Rand_Import, top);
                int result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Draws from the standard normal distribution, with mean 0 and variance 1, using the
        /// shared generator. RandomNormal scales and shifts this same kind of draw.
        /// </summary>
        [CppBind(Expression = "Urho3D::RandStandardNormal()")]
        public static float RandStandardNormal()
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(RandStandardNormal_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Draws from an explicit seed and returns two values in one ulong. The lambda copies $0
        /// into the local nextSeed so RandWithSeed receives a variable, then puts nextSeed as it
        /// stands after the call in the high 32 bits and the drawn value in the low 32 bits. For
        /// nextSeed 5 and value 7 the result is (5 &lt;&lt; 32) | 7 = 21474836487. Split it with
        /// (uint)(r &gt;&gt; 32) for the next seed and (uint)r for the value.
        /// </summary>
        [CppBind(Expression = "([&]() { unsigned nextSeed = $0; const unsigned value = static_cast<unsigned>(Urho3D::RandWithSeed(nextSeed)); return (static_cast<uint64_t>(nextSeed) << 32u) | value; })()")]
        public static ulong RandWithSeedPacked(uint seed)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Only the seed is pushed. The packed ulong is the single result Pop reads, so
                // both outputs travel together in that one value.
                stack.Push(ref seed);
                stack.Call(RandWithSeedPacked_Import, top);
                ulong result = default;
                // Pop reads into a ulong so all 64 bits of the packed value arrive. Reading into a
                // 32-bit type would lose the next seed held in the high half.
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Blends each component with its own t: lhs (0, 0), rhs (10, 20) and t (0.5, 0.25) give
        /// (5, 5). Using the same t in both components gives an ordinary lerp. t is a Vector2, not
        /// a float.
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorLerp($0, $1, $2)")]
        public static Vector2 Vector2_Lerp(Vector2 lhs, Vector2 rhs, Vector2 t)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // The three Vector2 structs are pushed whole, in the $0, $1, $2 order, so lhs, rhs
                // and t must not be reordered.
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Push(ref t);
                stack.Call(Vector2_Lerp_Import, top);
                Vector2 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Takes the smaller value in each component separately: (1, 5) and (3, 2) give (1, 2),
        /// which equals neither input.
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorMin($0, $1)")]
        public static Vector2 Vector2_Min(Vector2 lhs, Vector2 rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(Vector2_Min_Import, top);
                Vector2 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Component-wise maximum: (1, 5) and (3, 2) give (3, 5), each component chosen on its own.
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorMax($0, $1)")]
        public static Vector2 Vector2_Max(Vector2 lhs, Vector2 rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(Vector2_Max_Import, top);
                Vector2 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Floors each component and keeps floats: (1.7, -0.2) gives (1, -1), since each component
        /// rounds toward negative infinity.
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorFloor($0)")]
        public static Vector2 Vector2_Floor(Vector2 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector2_Floor_Import, top);
                Vector2 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Rounds each component to the nearest whole number and keeps floats: (1.4, 2.6) gives (1,
        /// 3).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorRound($0)")]
        public static Vector2 Vector2_Round(Vector2 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector2_Round_Import, top);
                Vector2 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Ceils each component and keeps floats: (1.2, -1.8) gives (2, -1).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorCeil($0)")]
        public static Vector2 Vector2_Ceil(Vector2 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector2_Ceil_Import, top);
                Vector2 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Floors each component and returns an IntVector2: (1.7, -0.2) gives (1, -1) as integers.
        /// A plain cast of each component would give (1, 0) instead.
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorFloorToInt($0)")]
        public static IntVector2 Vector2_FloorToInt(Vector2 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector2_FloorToInt_Import, top);
                IntVector2 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Rounds each component to the nearest int: (1.4, 2.6) gives IntVector2 (1, 3).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorRoundToInt($0)")]
        public static IntVector2 Vector2_RoundToInt(Vector2 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector2_RoundToInt_Import, top);
                IntVector2 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Ceils each component into an IntVector2: (1.2, -1.8) gives (2, -1).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorCeilToInt($0)")]
        public static IntVector2 Vector2_CeilToInt(Vector2 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector2_CeilToInt_Import, top);
                IntVector2 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Integer component-wise minimum. It shares the VectorMin binding text with Vector2_Min,
        /// and the IntVector2 arguments select the integer overload: (4, -1) and (2, 3) give (2,
        /// -1).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorMin($0, $1)")]
        public static IntVector2 IntVector2_Min(IntVector2 lhs, IntVector2 rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(IntVector2_Min_Import, top);
                IntVector2 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Integer component-wise maximum, the counterpart of IntVector2_Min: (4, -1) and (2, 3)
        /// give (4, 3).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorMax($0, $1)")]
        public static IntVector2 IntVector2_Max(IntVector2 lhs, IntVector2 rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(IntVector2_Max_Import, top);
                IntVector2 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Returns a float computed from the seed vector passed in, not from a value pushed by
        /// SetRandomSeed, so passing the same Vector2 again gives the same value.
        /// </summary>
        [CppBind(Expression = "Urho3D::StableRandom($0)")]
        public static float Vector2_StableRandom(Vector2 seed)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref seed);
                stack.Call(Vector2_StableRandom_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Blends each component as in Vector2_Lerp, with one t per axis: lhs (0, 0, 0), rhs (4, 8,
        /// 12) and t (0.5, 0.5, 0.25) give (2, 4, 3).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorLerp($0, $1, $2)")]
        public static Vector3 Vector3_Lerp(Vector3 lhs, Vector3 rhs, Vector3 t)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Push(ref t);
                stack.Call(Vector3_Lerp_Import, top);
                Vector3 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Component-wise minimum: (1, 5, 0) and (3, 2, -1) give (1, 2, -1).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorMin($0, $1)")]
        public static Vector3 Vector3_Min(Vector3 lhs, Vector3 rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(Vector3_Min_Import, top);
                Vector3 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Component-wise maximum: (1, 5, 0) and (3, 2, -1) give (3, 5, 0).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorMax($0, $1)")]
        public static Vector3 Vector3_Max(Vector3 lhs, Vector3 rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(Vector3_Max_Import, top);
                Vector3 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Floors each component and keeps floats: (0.5, -0.5, 2) gives (0, -1, 2).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorFloor($0)")]
        public static Vector3 Vector3_Floor(Vector3 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector3_Floor_Import, top);
                Vector3 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Rounds each component and keeps floats: (0.4, 1.6, -2.4) gives (0, 2, -2).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorRound($0)")]
        public static Vector3 Vector3_Round(Vector3 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector3_Round_Import, top);
                Vector3 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Ceils each component and keeps floats: (0.5, -1.5, 2) gives (1, -1, 2).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorCeil($0)")]
        public static Vector3 Vector3_Ceil(Vector3 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector3_Ceil_Import, top);
                Vector3 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Floors each component into an IntVector3: (0.5, -0.5, 2) gives (0, -1, 2). A plain cast
        /// would give 0 for the middle component.
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorFloorToInt($0)")]
        public static IntVector3 Vector3_FloorToInt(Vector3 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector3_FloorToInt_Import, top);
                IntVector3 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Rounds each component into an IntVector3: (0.4, 1.6, -2.4) gives (0, 2, -2).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorRoundToInt($0)")]
        public static IntVector3 Vector3_RoundToInt(Vector3 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector3_RoundToInt_Import, top);
                IntVector3 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Ceils each component into an IntVector3: (0.5, -1.5, 2) gives (1, -1, 2).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorCeilToInt($0)")]
        public static IntVector3 Vector3_CeilToInt(Vector3 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector3_CeilToInt_Import, top);
                IntVector3 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Integer component-wise minimum. The IntVector3 arguments select the integer overload of
        /// VectorMin: (4, -1, 7) and (2, 3, 7) give (2, -1, 7).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorMin($0, $1)")]
        public static IntVector3 IntVector3_Min(IntVector3 lhs, IntVector3 rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(IntVector3_Min_Import, top);
                IntVector3 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Integer component-wise maximum: (4, -1, 7) and (2, 3, 7) give (4, 3, 7).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorMax($0, $1)")]
        public static IntVector3 IntVector3_Max(IntVector3 lhs, IntVector3 rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(IntVector3_Max_Import, top);
                IntVector3 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The Vector3 counterpart of Vector2_StableRandom: the result is computed from the seed
        /// vector passed in, so the same Vector3 gives the same float again.
        /// </summary>
        [CppBind(Expression = "Urho3D::StableRandom($0)")]
        public static float Vector3_StableRandom(Vector3 seed)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref seed);
                stack.Call(Vector3_StableRandom_Import, top);
                float result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Blends each of four components with its own t: lhs (0, 0, 0, 0), rhs (8, 8, 8, 8) and t
        /// (0, 0.25, 0.5, 1) give (0, 2, 4, 8).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorLerp($0, $1, $2)")]
        public static Vector4 Vector4_Lerp(Vector4 lhs, Vector4 rhs, Vector4 t)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Push(ref t);
                stack.Call(Vector4_Lerp_Import, top);
                Vector4 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Component-wise minimum over four components: (1, 5, 0, 2) and (3, 2, -1, 2) give (1, 2,
        /// -1, 2).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorMin($0, $1)")]
        public static Vector4 Vector4_Min(Vector4 lhs, Vector4 rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(Vector4_Min_Import, top);
                Vector4 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Component-wise maximum over four components: (1, 5, 0, 2) and (3, 2, -1, 2) give (3, 5,
        /// 0, 2).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorMax($0, $1)")]
        public static Vector4 Vector4_Max(Vector4 lhs, Vector4 rhs)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref lhs);
                stack.Push(ref rhs);
                stack.Call(Vector4_Max_Import, top);
                Vector4 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Floors each of the four components and keeps floats: (0.5, -0.5, 2, 3.9) gives (0, -1,
        /// 2, 3).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorFloor($0)")]
        public static Vector4 Vector4_Floor(Vector4 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector4_Floor_Import, top);
                Vector4 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Rounds each of the four components and keeps floats: (0.4, 1.6, -2.4, 3) gives (0, 2,
        /// -2, 3).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorRound($0)")]
        public static Vector4 Vector4_Round(Vector4 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector4_Round_Import, top);
                Vector4 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Ceils each of the four components and keeps floats: (0.5, -1.5, 2, 3.1) gives (1, -1, 2,
        /// 4).
        /// </summary>
        [CppBind(Expression = "Urho3D::VectorCeil($0)")]
        public static Vector4 Vector4_Ceil(Vector4 value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(Vector4_Ceil_Import, top);
                Vector4 result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }


    }
}
