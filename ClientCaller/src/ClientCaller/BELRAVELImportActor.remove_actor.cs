using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "remove_actor_Import")]
        private extern static void remove_actor_Import();

        /// <summary>
        /// remove actor
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <param name="force"> Whether force off or not </param>
        /// <returns> Whether force off successfully </returns>
        public static bool remove_actor(int actorId, bool force)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Both values of force go to the same import.
                stack.Push(ref force);
                stack.Call(remove_actor_Import, top);
                // This bool, read inside try before Top is reset, is the only outcome the caller
                // gets.
                Serializer.Serializer.Deserialize(stack, out bool returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
