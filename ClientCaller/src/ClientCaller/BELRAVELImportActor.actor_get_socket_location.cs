using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_socket_location_Import")]
        private extern static void actor_get_socket_location_Import();

        /// <summary>
        /// Retrieves the soucket's location by the socket name.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="socketName"> Socket name. </param>
        /// <returns> This socket's location. </returns>
        public static ScenePoint actor_get_socket_location(int actorId, UTF8String socketName)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(socketName);
                stack.Call(actor_get_socket_location_Import, top);
                // Read as a ScenePoint, like actor_get_location. No success flag comes back, so a
                // socket name that matches nothing still yields a value.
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
