using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_socket_world_rotation_Import")]
        private extern static void actor_get_socket_world_rotation_Import();

        /// <summary>
        /// Retrieves the soucket's world rotation by the socket name.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="socketName"> Socket name. </param>
        /// <returns> This socket's world rotation. </returns>
        public static Vector3 actor_get_socket_world_rotation(int actorId, UTF8String socketName)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(socketName);
                stack.Call(actor_get_socket_world_rotation_Import, top);
                // World space, unlike actor_get_rotation, and returned as a Vector3 of Euler
                // angles. As with the socket location, there is no flag for an unknown socket
                // name.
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
