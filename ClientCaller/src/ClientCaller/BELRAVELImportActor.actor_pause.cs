using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_pause_Import")]
        private extern static void actor_pause_Import();

        /// <summary>
        /// Pause actor.
        /// </summary>
        /// <param name="actorId"> Actor Id.</param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        /// <returns> Success or not </returns>
        public static bool actor_pause(int actorId, bool isActor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // isActor must describe what actorId is, and this wrapper cannot check it. This
                // pairs with actor_resume, which takes the same two values.
                stack.Push(ref isActor);
                stack.Call(actor_pause_Import, top);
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
