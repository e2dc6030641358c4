/*
 * Fetches cool-down information for one skill link on a unit: the unit id and the long key are
 * pushed onto the shared unmanaged stack, and a CoolDownInfo is deserialized from what the import
 * writes.
 */
using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;


namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_get_cool_down_Import")]
        private extern static void unit_get_cool_down_Import();
        /// <summary>
        /// Get information about a cool down
        /// </summary>
        /// <param name="unitId"> The unit id </param>
        /// <param name="key"> skill link id </param>
        public static CoolDownInfo unit_get_cool_down(int unitId, long key)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                // key is pushed as a long, matching the long keys carried in the pairs returned by
                // unit_get_cool_downs.
                stack.Push(ref key);
                stack.Call(unit_get_cool_down_Import, top);
                Serializer.Serializer.Deserialize(stack, out CoolDownInfo returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
