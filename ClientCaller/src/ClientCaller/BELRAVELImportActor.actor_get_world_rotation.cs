/*
 * Returns an actor's world Euler rotation as a Vector3 read from the shared unmanaged stack after
 * the native import runs; actor_get_rotation has the same call shape for the rotation relative to
 * the owner actor.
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
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_world_rotation_Import")]
        private extern static void actor_get_world_rotation_Import();

        /// <summary>
        /// Get world Euler rotation of the actor.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <returns> Actor world Euler rotation </returns>
        public static Vector3 actor_get_world_rotation(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(actor_get_world_rotation_Import, top);
                Serializer.Serializer.Deserialize(stack, out Vector3 returnValue);
                return returnValue;
            }
            finally
            {
                // Resetting Top here rather than after the return releases the frame on both the
                // normal path and any exception.
                stack.Top = top;
            }
        }
    }
}
