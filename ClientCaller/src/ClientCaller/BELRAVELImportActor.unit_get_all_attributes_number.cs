/*
 * Reads the numeric attributes of a unit from the native module as a span of key and value pairs,
 * optionally only those that were modified, through the shared unmanaged stack.
 */
using System;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_get_all_attributes_number_Import")]
        private extern static void unit_get_all_attributes_number_Import();

        /// <param name="unitId"> The unit id </param>
        /// <param name="onlyModified"> If true, only return value has been modified from its original value </param>
        public static ReadOnlySpan<AttributeKeyValuePairNumber> unit_get_all_attributes_number(int unitId, bool onlyModified = false)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                // onlyModified is pushed even at its default of false, so the import always
                // receives two values.
                stack.Push(ref onlyModified);
                stack.Call(unit_get_all_attributes_number_Import, top);
                // The result is deserialized as a ReadOnlySpan rather than an array, unlike
                // unit_get_all_attributes_string.
                Serializer.Serializer.Deserialize(stack, out ReadOnlySpan<AttributeKeyValuePairNumber> returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
