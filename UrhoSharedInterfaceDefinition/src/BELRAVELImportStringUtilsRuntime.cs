/*
 * Converts UTF8String text into engine and System.Numerics value types, formats numbers back into
 * UTF8String, and tests or case-converts uint values, all by handing the work to functions
 * imported from the host module. Every public method here follows one sequence: take the shared
 * UnmanagedMemoryStack singleton, save its Top, push the arguments in parameter order, run a
 * parameterless extern through stack.Call, pop the result, and reset Top in a finally block.
 * Arguments and results move only through that shared stack, so the push order in each wrapper has
 * to match the order the imported function reads them.
 */
using EngineCommon;
using CodeGenerator;
using BELRAVEL.Extension;
using System.Runtime.InteropServices;

namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// Every DllImport in this class repeats this module string as its library name, and each
    /// EntryPoint equals its extern's own method name.
    /// </summary>
    [WasmImport(Module = "BELRAVELImportStringUtilsRuntime")]
    class BELRAVELImportStringUtilsRuntime
    {
        /// <summary>
        /// Returns the bool that StringUtils_ToBool_Import leaves on the stack after reading
        /// source. The rest of the class repeats this method's body and changes only the pushed
        /// arguments, the extern passed to Call and the type given to Pop.
        /// </summary>
        [CppManual]
        public static bool StringUtils_ToBool (UTF8String source)
        {
            // Instance is one shared stack, so every wrapper in this file and in the time wrappers
            // writes into the same memory, and each call must leave Top as it found it.
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            // Saved before any push, top is the position where this call starts. It is handed to
            // both Call and Pop and written back in finally. For example, if Top is 64 on entry,
            // Call and Pop both receive 64, and Top is 64 again on return.
            int top = stack.Top;
            
            try
            {
                // source is pushed without ref, unlike the value-type parameters elsewhere in the
                // class, which go through Push(ref ...). It is the only argument here, so it is
                // the first thing pushed above top.
                stack.Push(source);
                // The extern takes no parameters and returns void, so it cannot receive source or
                // hand back the bool itself. Call runs it after the pushes, and the result is then
                // read back from the stack.
                stack.Call(StringUtils_ToBool_Import, top);
                bool ret_result = default;
                // Pop fills ret_result through its out parameter and is given the same top as
                // Call. The default assigned on the line above is replaced here.
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                // Because this runs in finally, Top is reset even when Call or Pop throws, which
                // discards the pushed source. Without it, every call would leave its pushes behind
                // and move Top upward for each later wrapper.
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static float StringUtils_ToFloat (UTF8String source)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Call(StringUtils_ToFloat_Import, top);
                float ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static double StringUtils_ToDouble (UTF8String source)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Call(StringUtils_ToDouble_Import, top);
                double ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// Pushes source and then numberBase, which is 10 when the caller omits it, and pops an
        /// int. The ToUInt, ToInt64 and ToUInt64 wrappers below keep this same two-argument shape
        /// and differ only in result type and extern.
        /// </summary>
        [CppManual]
        public static int StringUtils_ToInt (UTF8String source, int numberBase = 10)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                // numberBase is pushed second and by ref. Swapping these two pushes would change
                // what the import reads at each position.
                stack.Push(ref numberBase);
                stack.Call(StringUtils_ToInt_Import, top);
                int ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// Same as StringUtils_ToInt except that the popped result is a uint and a separate import
        /// is called.
        /// </summary>
        [CppManual]
        public static uint StringUtils_ToUInt (UTF8String source, int numberBase = 10)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Push(ref numberBase);
                stack.Call(StringUtils_ToUInt_Import, top);
                uint ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static long StringUtils_ToInt64 (UTF8String source, int numberBase = 10)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Push(ref numberBase);
                stack.Call(StringUtils_ToInt64_Import, top);
                long ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// Gives a 64-bit unsigned result, while numberBase stays a 32-bit int pushed after source.
        /// </summary>
        [CppManual]
        public static ulong StringUtils_ToUInt64 (UTF8String source, int numberBase = 10)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Push(ref numberBase);
                stack.Call(StringUtils_ToUInt64_Import, top);
                ulong ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// Only source is pushed, and Pop's out parameter receives the whole Color in one step. The
        /// IntRect through Matrix4 wrappers below work the same way, except ToVector4.
        /// </summary>
        [CppManual]
        public static Color StringUtils_ToColor (UTF8String source)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Call(StringUtils_ToColor_Import, top);
                Color ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static IntRect StringUtils_ToIntRect (UTF8String source)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Call(StringUtils_ToIntRect_Import, top);
                IntRect ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static IntVector2 StringUtils_ToIntVector2 (UTF8String source)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Call(StringUtils_ToIntVector2_Import, top);
                IntVector2 ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static IntVector3 StringUtils_ToIntVector3 (UTF8String source)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Call(StringUtils_ToIntVector3_Import, top);
                IntVector3 ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// Unlike the engine structs around it, the result here is System.Numerics.Quaternion from
        /// the base library. The Vector2, Vector3 and Vector4 wrappers do the same, and all of them
        /// still go through the same generic-looking Pop call.
        /// </summary>
        [CppManual]
        public static System.Numerics.Quaternion StringUtils_ToQuaternion (UTF8String source)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Call(StringUtils_ToQuaternion_Import, top);
                System.Numerics.Quaternion ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static Rect StringUtils_ToRect (UTF8String source)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Call(StringUtils_ToRect_Import, top);
                Rect ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static System.Numerics.Vector2 StringUtils_ToVector2 (UTF8String source)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Call(StringUtils_ToVector2_Import, top);
                System.Numerics.Vector2 ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static System.Numerics.Vector3 StringUtils_ToVector3 (UTF8String source)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Call(StringUtils_ToVector3_Import, top);
                System.Numerics.Vector3 ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// This is the only text parser with a second argument. allowMissingCoords is false unless
        /// given and is pushed as a bool after source. With the default, a call pushes source, then
        /// false, before Call runs.
        /// </summary>
        [CppManual]
        public static System.Numerics.Vector4 StringUtils_ToVector4 (UTF8String source, bool allowMissingCoords = default)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Push(ref allowMissingCoords);
                stack.Call(StringUtils_ToVector4_Import, top);
                System.Numerics.Vector4 ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static Matrix3 StringUtils_ToMatrix3 (UTF8String source)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Call(StringUtils_ToMatrix3_Import, top);
                Matrix3 ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static Matrix3x4 StringUtils_ToMatrix3x4 (UTF8String source)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Call(StringUtils_ToMatrix3x4_Import, top);
                Matrix3x4 ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static Matrix4 StringUtils_ToMatrix4 (UTF8String source)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(source);
                stack.Call(StringUtils_ToMatrix4_Import, top);
                Matrix4 ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// Reverses the direction of the parsers above: a uint goes in and a UTF8String comes out,
        /// popped from the stack like any numeric result.
        /// </summary>
        [CppManual]
        public static EngineCommon.UTF8String StringUtils_ToStringHex (uint value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                // value is this method's own copy of the caller's argument. Pushing it by ref
                // therefore exposes only that copy, not the caller's variable.
                stack.Push(ref value);
                stack.Call(StringUtils_ToStringHex_Import, top);
                EngineCommon.UTF8String ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// memorySize is a 64-bit ulong pushed by ref, and the returned UTF8String is what Pop
        /// produces before Top is reset.
        /// </summary>
        [CppManual]
        public static EngineCommon.UTF8String StringUtils_GetFileSizeString (ulong memorySize)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(ref memorySize);
                stack.Call(StringUtils_GetFileSizeString_Import, top);
                EngineCommon.UTF8String ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// IsAlpha and IsDigit take a uint rather than a char, so any 32-bit value can be passed.
        /// The answer comes back as a bool popped from the stack.
        /// </summary>
        [CppManual]
        public static bool StringUtils_IsAlpha (uint value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(ref value);
                stack.Call(StringUtils_IsAlpha_Import, top);
                bool ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static bool StringUtils_IsDigit (uint value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(ref value);
                stack.Call(StringUtils_IsDigit_Import, top);
                bool ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// ToUpper and ToLower push one uint and pop one uint, so the converted value comes back as
        /// a number, not as a string.
        /// </summary>
        [CppManual]
        public static uint StringUtils_ToUpper (uint value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(ref value);
                stack.Call(StringUtils_ToUpper_Import, top);
                uint ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        [CppManual]
        public static uint StringUtils_ToLower (uint value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            
            try
            {
                stack.Push(ref value);
                stack.Call(StringUtils_ToLower_Import, top);
                uint ret_result = default;
                stack.Pop(out ret_result, top);
                return ret_result;
            }
            finally
            {
                stack.Top = top;
            }
        }
        
        /// <summary>
        /// Each extern below has no parameters and a void return, and is used only as the target
        /// its wrapper passes to stack.Call. WasmImportLinkage marks it as a WebAssembly import
        /// from the module named in DllImport. An extern added here needs a matching EntryPoint in
        /// that module as well as a wrapper that pushes and pops in the order that entry expects.
        /// </summary>
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToBool_Import"), WasmImportLinkage]
        extern static void StringUtils_ToBool_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToFloat_Import"), WasmImportLinkage]
        extern static void StringUtils_ToFloat_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToDouble_Import"), WasmImportLinkage]
        extern static void StringUtils_ToDouble_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToInt_Import"), WasmImportLinkage]
        extern static void StringUtils_ToInt_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToUInt_Import"), WasmImportLinkage]
        extern static void StringUtils_ToUInt_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToInt64_Import"), WasmImportLinkage]
        extern static void StringUtils_ToInt64_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToUInt64_Import"), WasmImportLinkage]
        extern static void StringUtils_ToUInt64_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToColor_Import"), WasmImportLinkage]
        extern static void StringUtils_ToColor_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToIntRect_Import"), WasmImportLinkage]
        extern static void StringUtils_ToIntRect_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToIntVector2_Import"), WasmImportLinkage]
        extern static void StringUtils_ToIntVector2_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToIntVector3_Import"), WasmImportLinkage]
        extern static void StringUtils_ToIntVector3_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToQuaternion_Import"), WasmImportLinkage]
        extern static void StringUtils_ToQuaternion_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToRect_Import"), WasmImportLinkage]
        extern static void StringUtils_ToRect_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToVector2_Import"), WasmImportLinkage]
        extern static void StringUtils_ToVector2_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToVector3_Import"), WasmImportLinkage]
        extern static void StringUtils_ToVector3_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToVector4_Import"), WasmImportLinkage]
        extern static void StringUtils_ToVector4_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToMatrix3_Import"), WasmImportLinkage]
        extern static void StringUtils_ToMatrix3_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToMatrix3x4_Import"), WasmImportLinkage]
        extern static void StringUtils_ToMatrix3x4_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToMatrix4_Import"), WasmImportLinkage]
        extern static void StringUtils_ToMatrix4_Import ();
        /// <summary>
        /// These last five externs back the formatting and character wrappers. They share the
        /// module and the empty signature with the parsers above.
        /// </summary>
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToStringHex_Import"), WasmImportLinkage]
        extern static void StringUtils_ToStringHex_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_GetFileSizeString_Import"), WasmImportLinkage]
        extern static void StringUtils_GetFileSizeString_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_IsAlpha_Import"), WasmImportLinkage]
        extern static void StringUtils_IsAlpha_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_IsDigit_Import"), WasmImportLinkage]
        extern static void StringUtils_IsDigit_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToUpper_Import"), WasmImportLinkage]
        extern static void StringUtils_ToUpper_Import ();
        [DllImport("BELRAVELImportStringUtilsRuntime", EntryPoint = "StringUtils_ToLower_Import"), WasmImportLinkage]
        extern static void StringUtils_ToLower_Import ();
    }
}
