using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_show_Import")]
        private extern static void actor_show_Import();

        /// <summary>
        /// Set the status  show/hide of the an actor   
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <param name="status"> The status how the actor to action, true is show and false is hide </param>
        /// <returns> The actor is show successfully as arguments </returns>
        public static bool actor_show(int actorId, bool status)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // status true shows and false hides, through the same import. The bool read back
                // is the import's success flag.
                stack.Push(ref status);
                stack.Call(actor_show_Import, top);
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
