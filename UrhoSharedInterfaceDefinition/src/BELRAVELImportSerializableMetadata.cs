/*
 * Reads attribute metadata of a native serializable object by index: its name, its type code and
 * its mode as an integer. Each wrapper pushes the object pointer and the index onto the shared
 * UnmanagedMemoryStack, calls its import with the saved top as the frame base, pops the one result
 * from that base, and restores the top in a finally block. The CppBind expressions define the
 * native side, which checks the index against the attribute list.
 */
using CodeGenerator;
using EngineCommon;
using BELRAVEL.Extension;
using System.Drawing;
using System.Numerics;
using System.Runtime.InteropServices;

namespace UrhoSharedInterfaceDefinition
{
    [WasmImport(Module = "BELRAVELImportSerializableMetadata")]
    [CppAutoBind(IncludeCode = """
        #include <string>
        #include <Urho3D/Scene/Serializable.h>
        using namespace Urho3D;

        static String BELRAVELImportSerializableMetadata_ToWasmString(const String& value)
        {
            return value;
        }
        """)]
    class BELRAVELImportSerializableMetadata
    {
        /// <summary>
        /// Declared with no parameters or return value because arguments and results pass through
        /// the memory stack, not the call signature.
        /// </summary>
        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializableMetadata", EntryPoint = "Serializable_GetAttributeNameByIndex_Import")]
        private static extern void Serializable_GetAttributeNameByIndex_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializableMetadata", EntryPoint = "Serializable_GetAttributeTypeByIndex_Import")]
        private static extern void Serializable_GetAttributeTypeByIndex_Import();

        [WasmImportLinkage]
        [DllImport("BELRAVELImportSerializableMetadata", EntryPoint = "Serializable_GetAttributeModeByIndex_Import")]
        private static extern void Serializable_GetAttributeModeByIndex_Import();

        /// <summary>
        /// Returns an empty string when the object has no attribute list or the index is not below
        /// its size, so an empty name can also mean out of range.
        /// </summary>
        [CppBind(Expression = "([&]() { auto* attrs = $this->GetAttributes(); return BELRAVELImportSerializableMetadata_ToWasmString(attrs && $1 < attrs->Size() ? attrs->At($1).GetName() : String::EMPTY); })()")]
        public static UTF8String Serializable_GetAttributeNameByIndex(NativePtr serializable, uint index)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                // The push order must match what the native side reads: object pointer first, then
                // index.
                stack.Push<NativePtr>(ref serializable);
                stack.Push<uint>(ref index);
                stack.Call(Serializable_GetAttributeNameByIndex_Import, top);
                UTF8String result = default;
                stack.Pop(out result, top);
                return result;
            }
            finally
            {
                // Restoring the top drops the arguments and the result even if Call or Pop throws,
                // so the shared stack stays balanced for the next wrapper.
                stack.Top = top;
            }
        }

        /// <summary>
        /// A missing attribute list or an out-of-range index yields 0, so the result alone doesn't
        /// separate that case from a type code of 0.
        /// </summary>
        [CppBind(Expression = "([&]() { auto* attrs = $this->GetAttributes(); return attrs && $1 < attrs->Size() ? static_cast<unsigned>(attrs->At($1).type_) : 0u; })()")]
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

        /// <summary>
        /// The same bounds check applies here, and an out-of-range index yields 0.
        /// </summary>
        [CppBind(Expression = "([&]() { auto* attrs = $this->GetAttributes(); return attrs && $1 < attrs->Size() ? static_cast<unsigned>(attrs->At($1).mode_.AsInteger()) : 0u; })()")]
        public static uint Serializable_GetAttributeModeByIndex(NativePtr serializable, uint index)
        {
            UnmanagedMemoryStack stack = UnmanagedMemoryStack.Instance;
            int top = stack.Top;
            try
            {
                stack.Push<NativePtr>(ref serializable);
                stack.Push<uint>(ref index);
                stack.Call(Serializable_GetAttributeModeByIndex_Import, top);
                uint result = 0;
                stack.Pop<uint>(out result, top);
                return result;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
