/*
 * Reads the string attributes of a unit as an array of key and value pairs, with the same two
 * pushed arguments and frame handling as unit_get_all_attributes_number, which returns a span
 * instead.
 */
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_get_all_attributes_string_Import")]
        private extern static void unit_get_all_attributes_string_Import();

        /// <param name="unitId"> The unit id </param>
        /// <param name="onlyModified"> If true, only return value has been modified from its original value </param>
        public static AttributeKeyValuePairString[] unit_get_all_attributes_string(int unitId, bool onlyModified = false)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Push(ref onlyModified);
                stack.Call(unit_get_all_attributes_string_Import, top);
                // The array is produced by Deserialize before the finally block restores Top, so
                // its contents are read while the frame is still in place.
                Serializer.Serializer.Deserialize(stack, out AttributeKeyValuePairString[] returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
