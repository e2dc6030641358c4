using CodeGenerator;
using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_get_attribute_string_Import")]
        private extern static void unit_get_attribute_string_Import();

        /// <summary>
        /// Get a unit attribute by key
        /// </summary>
        /// <param name="unitId"> The unit id </param>
        /// <param name="key"> Attribute key, please see attribute.data.json </param>
        /// <returns> The attribute value </returns>
        [return: WasmCppReturn(CppReturnKind.StdString)]
        public static UTF8String unit_get_attribute_string(int unitId, long key)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                // Same id and key as the number getter, but the result is read as a UTF8String.
                // The return attribute marks the native return as a string.
                stack.Push(ref key);
                stack.Call(unit_get_attribute_string_Import, top);
                Serializer.Serializer.Deserialize(stack, out UTF8String returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
