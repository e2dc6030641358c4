/*
 * Retrieves an actor's world position as a Vector3 through the shared unmanaged stack; it follows
 * the same push, call, deserialize and restore sequence as actor_get_position and differs only in
 * the native entry point it reaches.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_world_position_Import")]
        private extern static void actor_get_world_position_Import();

        /// <summary>
        /// Get world position to the actor.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <returns> Actor world position. </returns>
        public static Vector3 actor_get_world_position(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // The id is the only argument, so this call's frame holds just this one int before
                // the import runs.
                stack.Push(ref actorId);
                stack.Call(actor_get_world_position_Import, top);
                Serializer.Serializer.Deserialize(stack, out Vector3 returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
