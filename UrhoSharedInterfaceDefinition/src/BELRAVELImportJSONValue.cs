/*
 * Exposes Urho3D JSONValue operations to managed code as static wrappers over parameterless native
 * imports, all bound to one WebAssembly import module. Each wrapper saves the height of the shared
 * UnmanagedMemoryStack, then pushes its arguments in parameter order. It runs the matching import
 * through the stack's Call with that saved height, pops any result relative to the same height,
 * and restores the height in a finally block. Every wrapper uses the single
 * UnmanagedMemoryStack.Instance, so that stack is the only state they share and the only channel
 * for arguments and results. Native values travel as NativePtr handles marked JSONValue*; the
 * Create methods and Copy hand them out, and most other wrappers take one as their first argument.
 */
namespace UrhoSharedInterfaceDefinition
{
    using CodeGenerator;
    using EngineCommon;
    using BELRAVEL;
    using BELRAVEL.Extension;
    using System.Runtime.InteropServices;
    using System.Numerics;
    
    /// <summary>
    /// The IncludeCode text names the Urho3D header and namespace for the generated C++ side of
    /// these bindings. The WasmImport module name matches the library string that every DllImport
    /// below repeats on its own, so a rename has to touch the attribute and each extern together.
    /// </summary>
    [CppAutoBind( IncludeCode = "#include <Urho3D/Resource/JSONValue.h>\r\nusing namespace Urho3D;")]
    [WasmImport(Module = "BELRAVELImportJSONValue")]
    internal class BELRAVELImportJSONValue
    {
    
        /// <summary>
        /// The externs take no parameters and return nothing, so inputs and outputs move only
        /// through UnmanagedMemoryStack. The wrappers below never invoke them directly; each passes
        /// its extern to stack.Call by name. Each EntryPoint string equals its method name, so
        /// these exact strings are the names the import module has to provide.
        /// </summary>
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_Clear_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_Clear_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_ContainsKey_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_ContainsKey_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_Copy_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_Copy_Import();
    
        /// <summary>
        /// The wrappers of Create, the Create* variants and Copy are the ones that read a
        /// JSONValue* handle back from the stack after the call.
        /// </summary>
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_Create_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_Create_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_CreateBool_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_CreateBool_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_CreateDouble_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_CreateDouble_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_CreateFloat_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_CreateFloat_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_CreateInt_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_CreateInt_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_CreateString_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_CreateString_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_CreateUInt_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_CreateUInt_Import();
    
        /// <summary>
        /// The wrappers of Destroy, SetNull, the Set* value setters, SetIndex, SetKey, Push, Pop,
        /// Insert, EraseIndex, Resize and Clear read nothing back after the call. The only work
        /// they do after the import is restoring the stack height.
        /// </summary>
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_Destroy_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_Destroy_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_EraseIndex_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_EraseIndex_Import();
    
        /// <summary>
        /// EraseKey differs from the other removal import, EraseIndex, because its wrapper pops a
        /// bool after the call.
        /// </summary>
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_EraseKey_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_EraseKey_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetBool_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetBool_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetDouble_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetDouble_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetFloat_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetFloat_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetIndex_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetIndex_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetInt_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetInt_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetKey_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetKey_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetMemberName_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetMemberName_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetNumberType_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetNumberType_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetNumberTypeName_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetNumberTypeName_Import();
    
        /// <summary>
        /// Like the Create imports, the two *Static imports receive no JSONValue* handle. Their
        /// wrappers push only an enum value.
        /// </summary>
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetNumberTypeNameStatic_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetNumberTypeNameStatic_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetString_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetString_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetUInt_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetUInt_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetValueType_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetValueType_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetValueTypeName_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetValueTypeName_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_GetValueTypeNameStatic_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_GetValueTypeNameStatic_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_Insert_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_Insert_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_IsArray_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_IsArray_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_IsBool_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_IsBool_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_IsNull_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_IsNull_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_IsNumber_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_IsNumber_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_IsObject_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_IsObject_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_IsString_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_IsString_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_Pop_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_Pop_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_Push_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_Push_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_Resize_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_Resize_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_SetBool_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_SetBool_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_SetDouble_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_SetDouble_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_SetFloat_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_SetFloat_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_SetIndex_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_SetIndex_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_SetInt_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_SetInt_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_SetKey_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_SetKey_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_SetNull_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_SetNull_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_SetString_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_SetString_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_SetUInt_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_SetUInt_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_Size_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_Size_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_ToString_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_ToString_Import();
    
        [DllImport("BELRAVELImportJSONValue", EntryPoint = "JSONValue_ToStyledString_Import")]
        [global::System.Runtime.InteropServices.WasmImportLinkage]
        private static extern void JSONValue_ToStyledString_Import();

        /// <summary>
        /// Pushes nothing before the call, so the import is given an empty region that starts at
        /// the saved height. The JSONValue* it leaves is popped from that same height.
        /// </summary>
        [CppManual ]
        [return: CppType("JSONValue*")]
        public static NativePtr JSONValue_Create()
        {
            // Every wrapper fetches the same Instance, so the stack's height is shared by all
            // calls made through this class.
            var stack = UnmanagedMemoryStack.Instance;
            // Top is saved before any push. This lets the finally block undo everything the method
            // adds; if Top is 128 on entry, it is 128 again when the method returns or throws.
            int top = stack.Top;
            try
            {
                // Call receives the height saved before the pushes, which marks where this call's
                // region starts. With nothing pushed here, that is also the current Top.
                stack.Call(JSONValue_Create_Import, top);
                // The default is only an initializer, since Pop must assign its out argument
                // before it returns normally.
                NativePtr _result = default;
                // Pop is given the saved height rather than reading from the current top. The
                // result is therefore located relative to where this call's region began.
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                // Restoring in finally keeps the shared stack balanced even if Call or Pop throws,
                // so the next wrapper does not start above leftover data.
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same sequence as JSONValue_Create plus one pushed argument. Push takes the parameter by
        /// ref, which needs only a local variable, and the parameter is already a copy of the
        /// caller's value.
        /// </summary>
        [CppManual ]
        [return: CppType("JSONValue*")]
        public static NativePtr JSONValue_CreateBool(bool value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // The argument must be pushed before Call is made, because Call is handed only the
                // saved height and the import's delegate.
                stack.Push(ref value);
                stack.Call(JSONValue_CreateBool_Import, top);
                NativePtr _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Differs from CreateUInt only in the parameter type. Push is chosen from the parameter's
        /// static type, so changing int here changes the type the import sees above top.
        /// </summary>
        [CppManual ]
        [return: CppType("JSONValue*")]
        public static NativePtr JSONValue_CreateInt(int value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // Negative values such as -5 are accepted here; the uint variant cannot take them
                // without an explicit cast.
                stack.Push(ref value);
                stack.Call(JSONValue_CreateInt_Import, top);
                NativePtr _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The uint parameter makes C# reject negative literals. A value such as 3000000000, which
        /// is too large for int, can only come through this method.
        /// </summary>
        [CppManual ]
        [return: CppType("JSONValue*")]
        public static NativePtr JSONValue_CreateUInt(uint value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // Pushed by ref from the parameter, exactly as in the int variant.
                stack.Push(ref value);
                stack.Call(JSONValue_CreateUInt_Import, top);
                NativePtr _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Float and double have separate imports. Passing a float to CreateDouble widens it in C#
        /// before the push, for example 0.1f arrives as 0.100000001490116.
        /// </summary>
        [CppManual ]
        [return: CppType("JSONValue*")]
        public static NativePtr JSONValue_CreateFloat(float value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // Pushes four bytes' worth of float; the import is the one that decides how this
                // becomes the stored number.
                stack.Push(ref value);
                stack.Call(JSONValue_CreateFloat_Import, top);
                NativePtr _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same shape as CreateFloat, with a double pushed instead. Passing an int here converts it
        /// implicitly to double before the push.
        /// </summary>
        [CppManual ]
        [return: CppType("JSONValue*")]
        public static NativePtr JSONValue_CreateDouble(double value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // Pushed by ref like the other numeric arguments.
                stack.Push(ref value);
                stack.Call(JSONValue_CreateDouble_Import, top);
                NativePtr _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The UTF8String goes through the Push overload that takes it by value, unlike the plain
        /// values pushed by ref. The handle is popped from the saved height like in the other
        /// Create methods.
        /// </summary>
        [CppManual ]
        [return: CppType("JSONValue*")]
        public static NativePtr JSONValue_CreateString(UTF8String value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // No ref here: this is the string overload of Push, which is also used for keys
                // and indentation further down.
                stack.Push(value);
                stack.Call(JSONValue_CreateString_Import, top);
                NativePtr _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes the source handle and pops the handle the import leaves. The NativePtr passed in
        /// is a struct copy, so the caller's own variable keeps its value.
        /// </summary>
        [CppManual ]
        [return: CppType("JSONValue*")]
        public static NativePtr JSONValue_Copy([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // The handle to copy is the only argument, pushed by ref from the parameter.
                stack.Push(ref value);
                stack.Call(JSONValue_Copy_Import, top);
                NativePtr _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes the handle and calls the import, with nothing to read back. The caller's
        /// NativePtr is passed by value and keeps its old value afterwards, so dropping or
        /// resetting it is left to the caller.
        /// </summary>
        [CppManual ]
        public static void JSONValue_Destroy([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // Destroy takes a single argument, like SetNull and Clear, so its stack layout
                // above top is just the handle.
                stack.Push(ref value);
                stack.Call(JSONValue_Destroy_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Only the handle is pushed; unlike the other setters there is no data argument.
        /// </summary>
        [CppManual ]
        public static void JSONValue_SetNull([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // The handle goes first, so its position above top is the same as in every other
                // handle-taking wrapper.
                stack.Push(ref value);
                stack.Call(JSONValue_SetNull_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The handle is pushed before the data, matching the parameter order. Every value setter
        /// keeps this order, and swapping the two pushes changes which value sits first above top.
        /// </summary>
        [CppManual ]
        public static void JSONValue_SetBool([CppType("JSONValue*")] NativePtr value, bool data)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                // The bool is the second and last push before the call.
                stack.Push(ref data);
                stack.Call(JSONValue_SetBool_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same two-push layout as SetBool, with an int as the data.
        /// </summary>
        [CppManual ]
        public static void JSONValue_SetInt([CppType("JSONValue*")] NativePtr value, int data)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                // The int goes above the handle; nothing is popped afterwards.
                stack.Push(ref data);
                stack.Call(JSONValue_SetInt_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same layout as SetInt with a uint. A negative int cannot reach here without an explicit
        /// cast; for example, (uint)-1 arrives as 4294967295.
        /// </summary>
        [CppManual ]
        public static void JSONValue_SetUInt([CppType("JSONValue*")] NativePtr value, uint data)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(ref data);
                stack.Call(JSONValue_SetUInt_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same layout with a float as the data. Calling SetDouble with a float widens it in C#
        /// instead.
        /// </summary>
        [CppManual ]
        public static void JSONValue_SetFloat([CppType("JSONValue*")] NativePtr value, float data)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(ref data);
                stack.Call(JSONValue_SetFloat_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same layout with a double as the data. An int argument converts implicitly before the
        /// push.
        /// </summary>
        [CppManual ]
        public static void JSONValue_SetDouble([CppType("JSONValue*")] NativePtr value, double data)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(ref data);
                stack.Call(JSONValue_SetDouble_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The handle is pushed by ref and the string through the by-value overload, so two
        /// different Push overloads fill one call's region.
        /// </summary>
        [CppManual ]
        public static void JSONValue_SetString([CppType("JSONValue*")] NativePtr value, UTF8String data)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                // The string overload is used here, as in CreateString, GetKey and SetKey.
                stack.Push(data);
                stack.Call(JSONValue_SetString_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes the handle and pops the JSONValueType the import leaves at the saved height.
        /// </summary>
        [CppManual ]
        public static JSONValueType JSONValue_GetValueType([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_GetValueType_Import, top);
                // JSONValueType.Null is only an initializer; Pop's out argument replaces it before
                // it is returned.
                JSONValueType _result = JSONValueType.Null;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same shape as GetValueType, returning a JSONNumberType instead.
        /// </summary>
        [CppManual ]
        public static JSONNumberType JSONValue_GetNumberType([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_GetNumberType_Import, top);
                // NaN is only the initial value; the popped value replaces it before the return.
                JSONNumberType _result = JSONNumberType.NaN;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Returns the type name as a UTF8String popped from the stack.
        /// JSONValue_GetValueTypeNameStatic returns a name from an enum instead and needs no
        /// handle.
        /// </summary>
        [CppManual ]
        public static UTF8String JSONValue_GetValueTypeName([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_GetValueTypeName_Import, top);
                UTF8String _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Handle-based counterpart of JSONValue_GetNumberTypeNameStatic, with the same push, call
        /// and pop sequence.
        /// </summary>
        [CppManual ]
        public static UTF8String JSONValue_GetNumberTypeName([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_GetNumberTypeName_Import, top);
                UTF8String _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// IsNull, IsBool, IsNumber, IsString, IsArray and IsObject share one shape: push the
        /// handle, call, then pop a bool from the saved height.
        /// </summary>
        [CppManual ]
        public static bool JSONValue_IsNull([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_IsNull_Import, top);
                // The default false is overwritten by Pop, so the returned value always comes from
                // the stack.
                bool _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same shape as IsNull with its own import.
        /// </summary>
        [CppManual ]
        public static bool JSONValue_IsBool([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_IsBool_Import, top);
                bool _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same shape as IsNull with its own import.
        /// </summary>
        [CppManual ]
        public static bool JSONValue_IsNumber([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_IsNumber_Import, top);
                bool _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same shape as IsNull with its own import.
        /// </summary>
        [CppManual ]
        public static bool JSONValue_IsString([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_IsString_Import, top);
                bool _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same shape as IsNull with its own import.
        /// </summary>
        [CppManual ]
        public static bool JSONValue_IsArray([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_IsArray_Import, top);
                bool _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same shape as IsNull with its own import.
        /// </summary>
        [CppManual ]
        public static bool JSONValue_IsObject([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_IsObject_Import, top);
                bool _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Reads the value as a bool through the stack. The type of the popped result is fixed by
        /// the generic Pop call chosen from the local's type.
        /// </summary>
        [CppManual ]
        public static bool JSONValue_GetBool([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_GetBool_Import, top);
                bool _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same as GetBool, but the result local is an int, so Pop reads an int.
        /// </summary>
        [CppManual ]
        public static int JSONValue_GetInt([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_GetInt_Import, top);
                int _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same shape, reading a uint; compare GetInt for the signed form.
        /// </summary>
        [CppManual ]
        public static uint JSONValue_GetUInt([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_GetUInt_Import, top);
                uint _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same shape, reading a float; GetDouble is the double-width counterpart.
        /// </summary>
        [CppManual ]
        public static float JSONValue_GetFloat([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_GetFloat_Import, top);
                float _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same shape, reading a double.
        /// </summary>
        [CppManual ]
        public static double JSONValue_GetDouble([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_GetDouble_Import, top);
                double _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes the handle and pops a UTF8String produced by the import.
        /// </summary>
        [CppManual ]
        public static UTF8String JSONValue_GetString([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_GetString_Import, top);
                UTF8String _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes the container handle, then the index, and pops a JSONValue* for the element. The
        /// index is a uint, so -1 needs an explicit cast and then arrives as 4294967295.
        /// </summary>
        [CppManual ]
        [return: CppType("JSONValue*")]
        public static NativePtr JSONValue_GetIndex([CppType("JSONValue*")] NativePtr value, uint index)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                // The index follows the handle, in the same order SetIndex, Insert and EraseIndex
                // use.
                stack.Push(ref index);
                stack.Call(JSONValue_GetIndex_Import, top);
                NativePtr _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Three pushes in parameter order: container handle, index, then child handle. Nothing is
        /// read back.
        /// </summary>
        [CppManual ]
        public static void JSONValue_SetIndex([CppType("JSONValue*")] NativePtr value, uint index, [CppType("JSONValue*")] NativePtr child)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(ref index);
                // The child is pushed last, so the handle pointing to it sits above the index in
                // this call's region.
                stack.Push(ref child);
                stack.Call(JSONValue_SetIndex_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes the handle by ref and the key through the string overload, then pops the
        /// JSONValue* the import returns.
        /// </summary>
        [CppManual ]
        [return: CppType("JSONValue*")]
        public static NativePtr JSONValue_GetKey([CppType("JSONValue*")] NativePtr value, UTF8String key)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(key);
                stack.Call(JSONValue_GetKey_Import, top);
                NativePtr _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes the container handle, then the child handle, and reads nothing back; it has the
        /// same two-handle layout as the first and third arguments of SetIndex.
        /// </summary>
        [CppManual ]
        public static void JSONValue_Push([CppType("JSONValue*")] NativePtr value, [CppType("JSONValue*")] NativePtr child)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(ref child);
                stack.Call(JSONValue_Push_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Only the container handle is pushed; no removed element is returned to the caller.
        /// </summary>
        [CppManual ]
        public static void JSONValue_Pop([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_Pop_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same argument layout as SetIndex (handle, index, child), but calls the Insert import
        /// instead.
        /// </summary>
        [CppManual ]
        public static void JSONValue_Insert([CppType("JSONValue*")] NativePtr value, uint index, [CppType("JSONValue*")] NativePtr child)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(ref index);
                stack.Push(ref child);
                stack.Call(JSONValue_Insert_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes the handle, then index, then length, both uint. For index 2 and length 3, the
        /// region above top holds the handle, 2 and 3, in that order.
        /// </summary>
        [CppManual ]
        public static void JSONValue_EraseIndex([CppType("JSONValue*")] NativePtr value, uint index, uint length)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(ref index);
                // Length is the last push; swapping it with index would swap their meaning for the
                // import.
                stack.Push(ref length);
                stack.Call(JSONValue_EraseIndex_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes the handle and the new size; nothing is read back.
        /// </summary>
        [CppManual ]
        public static void JSONValue_Resize([CppType("JSONValue*")] NativePtr value, uint size)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(ref size);
                stack.Call(JSONValue_Resize_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pops a uint count from the saved height after pushing the handle.
        /// </summary>
        [CppManual ]
        public static uint JSONValue_Size([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_Size_Import, top);
                uint _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Mixes overloads in one call: the handle by ref, the key by value, then the child by ref.
        /// The order matches the parameters.
        /// </summary>
        [CppManual ]
        public static void JSONValue_SetKey([CppType("JSONValue*")] NativePtr value, UTF8String key, [CppType("JSONValue*")] NativePtr child)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(key);
                stack.Push(ref child);
                stack.Call(JSONValue_SetKey_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The only key-based mutator that returns a value: it pops a bool after pushing the handle
        /// and key.
        /// </summary>
        [CppManual ]
        public static bool JSONValue_EraseKey([CppType("JSONValue*")] NativePtr value, UTF8String key)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(key);
                stack.Call(JSONValue_EraseKey_Import, top);
                bool _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same push order as EraseKey (handle, then key) and also pops a bool, but calls the
        /// ContainsKey import.
        /// </summary>
        [CppManual ]
        public static bool JSONValue_ContainsKey([CppType("JSONValue*")] NativePtr value, UTF8String key)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(key);
                stack.Call(JSONValue_ContainsKey_Import, top);
                bool _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Pushes the handle and a uint index, then pops a UTF8String; the index follows the same
        /// unsigned rules as GetIndex.
        /// </summary>
        [CppManual ]
        public static UTF8String JSONValue_GetMemberName([CppType("JSONValue*")] NativePtr value, uint index)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Push(ref index);
                stack.Call(JSONValue_GetMemberName_Import, top);
                UTF8String _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Single push of the handle, then the call; nothing is read back.
        /// </summary>
        [CppManual ]
        public static void JSONValue_Clear([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_Clear_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// This is a static method taking a handle, so it does not override object.ToString. It
        /// pops a UTF8String from the stack.
        /// </summary>
        [CppManual ]
        public static UTF8String JSONValue_ToString([CppType("JSONValue*")] NativePtr value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                stack.Call(JSONValue_ToString_Import, top);
                UTF8String _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// The indentation string is pushed after the handle through the string overload, and the
        /// result is popped from the saved height as in ToString.
        /// </summary>
        [CppManual ]
        public static UTF8String JSONValue_ToStyledString([CppType("JSONValue*")] NativePtr value, UTF8String indentation)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref value);
                // Indentation is the second and last argument in this call's region.
                stack.Push(indentation);
                stack.Call(JSONValue_ToStyledString_Import, top);
                UTF8String _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Takes a JSONValueType by value and pushes it by ref; no handle is involved, so it can
        /// run without any JSONValue.
        /// </summary>
        [CppManual ]
        public static UTF8String JSONValue_GetValueTypeNameStatic(JSONValueType type)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // The enum parameter is the only push before the call.
                stack.Push(ref type);
                stack.Call(JSONValue_GetValueTypeNameStatic_Import, top);
                UTF8String _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        /// <summary>
        /// Same as the value-type variant, but pushes a JSONNumberType and calls its own import.
        /// </summary>
        [CppManual ]
        public static UTF8String JSONValue_GetNumberTypeNameStatic(JSONNumberType type)
        {
            var stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push(ref type);
                stack.Call(JSONValue_GetNumberTypeNameStatic_Import, top);
                UTF8String _result = default;
                stack.Pop(out _result, top);
                return _result;
            }
            finally
            {
                // As in every wrapper, Top returns to the height saved on entry whether the call
                // succeeds or throws.
                stack.Top = top;
            }
        }
    }


}
