/*
 * Asks the native actor module for an actor's ground height through the shared unmanaged stack:
 * the id is pushed, the import runs, and a float is read back before the stack top is restored.
 */
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_ground_z_Import")]
        private extern static void actor_get_ground_z_Import();

        /// <summary>
        /// Get actor ground height.
        /// </summary>
        /// <param name="actorId"> Actor Id.</param>
        /// <returns> Actor ground height. </returns>
        public static float actor_get_ground_z(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(actor_get_ground_z_Import, top);
                Serializer.Serializer.Deserialize(stack, out float returnValue);
                return returnValue;
            }
            finally
            {
                // Restoring the saved top in finally drops both the pushed id and the result, even
                // if the call or the read throws.
                stack.Top = top;
            }
        }
    }
}
