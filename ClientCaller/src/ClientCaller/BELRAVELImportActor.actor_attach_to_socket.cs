using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_attach_to_socket_Import")]
        private extern static void actor_attach_to_socket_Import();

        /// <summary>
        /// Set a actor attach to another actor's socket
        /// </summary>
        /// <param name="srcId"> Actor Id </param>
        /// <param name="targetId"> The actor which has socket to attach </param>
        /// <param name="socketName"> The socket name to be attached </param>
        /// <returns> 
        /// Whether set successful, if false, please check the function of actor_attach_to_anchor.
        /// </returns>
        public static bool actor_attach_to_socket(int srcId, int targetId, UTF8String socketName)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref srcId);
                stack.Push(ref targetId);
                // The socket name follows the two ints. srcId and targetId share a type, so
                // swapping them compiles and attaches the wrong way round. On false, callers are
                // pointed to actor_attach_to_anchor.
                stack.Push(socketName);
                stack.Call(actor_attach_to_socket_Import, top);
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
