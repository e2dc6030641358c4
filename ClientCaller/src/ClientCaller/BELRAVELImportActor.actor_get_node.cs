using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_node_Import")]
        private extern static void actor_get_node_Import();

        /// <summary>
        /// Get actor Node Id. 
        /// <b></b>Use it with functions in <see cref="Node"/>.
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <returns> Actor Node Id </returns>
        public static ulong actor_get_node(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(actor_get_node_Import, top);
                // The node id comes back as a ulong, not the int used for actor ids. It is meant
                // for the Node functions.
                Serializer.Serializer.Deserialize(stack, out ulong returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
