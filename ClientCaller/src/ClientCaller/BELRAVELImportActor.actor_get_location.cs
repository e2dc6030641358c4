/*
 * Reads an actor's location from the native actor module as a ScenePoint: the id goes onto the
 * shared unmanaged stack, the import runs, and the point is deserialized from the stack.
 */
using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_location_Import")]
        private extern static void actor_get_location_Import();

        /// <summary>
        /// Get location of the actor
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <returns> The actor location. </returns>
        public static ScenePoint actor_get_location(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            // top marks where this call's frame begins; it is passed to Call and restored in
            // finally, so the shared stack ends where it started.
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(actor_get_location_Import, top);
                Serializer.Serializer.Deserialize(stack, out ScenePoint returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
