using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_try_get_attribute_number_Import")]
        private extern static void unit_try_get_attribute_number_Import();

        /// <summary>
        /// Get a unit attribute by key and convert it to number
        /// </summary>
        /// <param name="unitId"> The unit id </param>
        /// <param name="key"> Attribute key, please see attribute.data.json </param>
        /// <returns> 
        /// bool:   Get successfully or not, if attribute value is not a number, return false
        /// double: The attribute value 
        /// </returns>
        public static (bool, double) unit_try_get_attribute_number(int unitId, long key)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Push(ref key);
                stack.Call(unit_try_get_attribute_number_Import, top);
                // The double is read before the bool, the reverse of the returned tuple. When the
                // bool is false, the double should not be used.
                Serializer.Serializer.Deserialize(stack, out double value1);
                Serializer.Serializer.Deserialize(stack, out bool value0);
                return (value0, value1);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
