using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using System.Numerics;
using System.Runtime.InteropServices;

namespace UrhoSharedInterfaceDefinition
{
    /// <summary>
    /// 反射序列化组件相关接口。
    /// </summary>
    [WasmImport(Module = "BELRAVELImportSerializable")]
    [CppAutoBind(IncludeCode = """
        #include <Urho3D/Scene/Serializable.h>
        #include <Urho3D/Core/Variant.h>
        using namespace Urho3D;

        #if SERVER_WASM
        static String BELRAVELImportSerializable_ToString(const std::string& value)
        {
            return String(value.c_str(), static_cast<unsigned>(value.size()));
        }
        #else
        static const String& BELRAVELImportSerializable_ToString(const String& value)
        {
            return value;
        }
        #endif
        """)]
    class BELRAVELImportSerializable
    {
        #region Imports
        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_SetTemporary_Import")]
        private static extern void Serializable_SetTemporary_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_IsTemporary_Import")]
        private static extern void Serializable_IsTemporary_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_ApplyAttributes_Import")]
        private static extern void Serializable_ApplyAttributes_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_ResetToDefault_Import")]
        private static extern void Serializable_ResetToDefault_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_RemoveInstanceDefault_Import")]
        private static extern void Serializable_RemoveInstanceDefault_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_GetNumAttributes_Import")]
        private static extern void Serializable_GetNumAttributes_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_GetNumNetworkAttributes_Import")]
        private static extern void Serializable_GetNumNetworkAttributes_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_GetInterceptNetworkUpdate_Import")]
        private static extern void Serializable_GetInterceptNetworkUpdate_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_SetInterceptNetworkUpdate_Import")]
        private static extern void Serializable_SetInterceptNetworkUpdate_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_SetAttributeByIndex_Import")]
        private static extern void Serializable_SetAttributeByIndex_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_SetAttributeByName_Import")]
        private static extern void Serializable_SetAttributeByName_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_GetAttributeTypeByIndex_Import")]
        private static extern void Serializable_GetAttributeTypeByIndex_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_GetAttributeTypeByName_Import")]
        private static extern void Serializable_GetAttributeTypeByName_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_GetAttributeValueByIndex_Import")]
        private static extern void Serializable_GetAttributeValueByIndex_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_GetAttributeValueByName_Import")]
        private static extern void Serializable_GetAttributeValueByName_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_GetAttributeDefaultTypeByIndex_Import")]
        private static extern void Serializable_GetAttributeDefaultTypeByIndex_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_GetAttributeDefaultTypeByName_Import")]
        private static extern void Serializable_GetAttributeDefaultTypeByName_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_GetAttributeDefaultValueByIndex_Import")]
        private static extern void Serializable_GetAttributeDefaultValueByIndex_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializable", EntryPoint = "Serializable_GetAttributeDefaultValueByName_Import")]
        private static extern void Serializable_GetAttributeDefaultValueByName_Import();
        #endregion

        public static void Serializable_SetTemporary(NativePtr serializable, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push<bool>(ref enable);
                stack.Call(Serializable_SetTemporary_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static bool Serializable_IsTemporary(NativePtr serializable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Call(Serializable_IsTemporary_Import, top);
                bool result = false;
                stack.Pop<bool>(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static void Serializable_ApplyAttributes(NativePtr serializable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Call(Serializable_ApplyAttributes_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static void Serializable_ResetToDefault(NativePtr serializable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Call(Serializable_ResetToDefault_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static void Serializable_RemoveInstanceDefault(NativePtr serializable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Call(Serializable_RemoveInstanceDefault_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static uint Serializable_GetNumAttributes(NativePtr serializable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Call(Serializable_GetNumAttributes_Import, top);
                uint result = 0;
                stack.Pop<uint>(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        public static uint Serializable_GetNumNetworkAttributes(NativePtr serializable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Call(Serializable_GetNumNetworkAttributes_Import, top);
                uint result = 0;
                stack.Pop<uint>(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppBind(Expression = "$this->GetInterceptNetworkUpdate(BELRAVELImportSerializable_ToString($1))")]
        public static bool Serializable_GetInterceptNetworkUpdate(NativePtr serializable, UTF8String attributeName)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push(attributeName);
                stack.Call(Serializable_GetInterceptNetworkUpdate_Import, top);
                bool result = false;
                stack.Pop<bool>(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppBind(Expression = "$this->SetInterceptNetworkUpdate(BELRAVELImportSerializable_ToString($1), $2)")]
        public static void Serializable_SetInterceptNetworkUpdate(NativePtr serializable, UTF8String attributeName, bool enable)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push(attributeName);
                stack.Push<bool>(ref enable);
                stack.Call(Serializable_SetInterceptNetworkUpdate_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static bool Serializable_SetAttributeByIndex(NativePtr serializable, uint index, uint type, UTF8String value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push<uint>(ref index);
                stack.Push<uint>(ref type);
                stack.Push(value);
                stack.Call(Serializable_SetAttributeByIndex_Import, top);
                bool result = false;
                stack.Pop<bool>(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static bool Serializable_SetAttributeByName(NativePtr serializable, UTF8String name, uint type, UTF8String value)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push(name);
                stack.Push<uint>(ref type);
                stack.Push(value);
                stack.Call(Serializable_SetAttributeByName_Import, top);
                bool result = false;
                stack.Pop<bool>(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static uint Serializable_GetAttributeTypeByIndex(NativePtr serializable, uint index)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push<uint>(ref index);
                stack.Call(Serializable_GetAttributeTypeByIndex_Import, top);
                uint result = 0;
                stack.Pop<uint>(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static uint Serializable_GetAttributeTypeByName(NativePtr serializable, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push(name);
                stack.Call(Serializable_GetAttributeTypeByName_Import, top);
                uint result = 0;
                stack.Pop<uint>(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static UTF8String Serializable_GetAttributeValueByIndex(NativePtr serializable, uint index)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push<uint>(ref index);
                stack.Call(Serializable_GetAttributeValueByIndex_Import, top);
                UTF8String result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static UTF8String Serializable_GetAttributeValueByName(NativePtr serializable, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push(name);
                stack.Call(Serializable_GetAttributeValueByName_Import, top);
                UTF8String result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static uint Serializable_GetAttributeDefaultTypeByIndex(NativePtr serializable, uint index)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push<uint>(ref index);
                stack.Call(Serializable_GetAttributeDefaultTypeByIndex_Import, top);
                uint result = 0;
                stack.Pop<uint>(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static uint Serializable_GetAttributeDefaultTypeByName(NativePtr serializable, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push(name);
                stack.Call(Serializable_GetAttributeDefaultTypeByName_Import, top);
                uint result = 0;
                stack.Pop<uint>(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static UTF8String Serializable_GetAttributeDefaultValueByIndex(NativePtr serializable, uint index)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push<uint>(ref index);
                stack.Call(Serializable_GetAttributeDefaultValueByIndex_Import, top);
                UTF8String result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }

        [CppManual]
        public static UTF8String Serializable_GetAttributeDefaultValueByName(NativePtr serializable, UTF8String name)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push(name);
                stack.Call(Serializable_GetAttributeDefaultValueByName_Import, top);
                UTF8String result = default;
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
