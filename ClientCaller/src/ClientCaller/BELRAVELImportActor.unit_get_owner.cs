/*
 * Returns a unit's owner as an int read from the shared unmanaged stack after pushing the unit id
 * and invoking the native import.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;


namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_get_owner_Import")]
        private extern static void unit_get_owner_Import();
        /// <summary>
        /// Get the unit owner
        /// </summary>
        /// <param name="unitId"> The unit id </param>
        public static int unit_get_owner(int unitId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Call(unit_get_owner_Import, top);
                // The int is returned as given; nothing here maps a missing owner to a special
                // value.
                Serializer.Serializer.Deserialize(stack, out int returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
