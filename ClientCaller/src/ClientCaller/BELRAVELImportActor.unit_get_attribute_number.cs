using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_get_attribute_number_Import")]
        private extern static void unit_get_attribute_number_Import();

        /// <summary>
        /// Get a unit attribute by key and convert it to number
        /// </summary>
        /// <param name="unitId"> The unit id </param>
        /// <param name="key"> Attribute key, please see attribute.data.json </param>
        /// <returns> The attribute value </returns>
        public static double unit_get_attribute_number(int unitId, long key)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Push(ref key);
                stack.Call(unit_get_attribute_number_Import, top);
                // The value is read as a double. Unlike unit_try_get_attribute_number, this method
                // has no way to report an attribute that is not a number.
                Serializer.Serializer.Deserialize(stack, out double returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
