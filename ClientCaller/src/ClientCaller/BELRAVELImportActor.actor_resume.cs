using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_resume_Import")]
        private extern static void actor_resume_Import();

        /// <summary>
        /// Resume actor.
        /// </summary>
        /// <param name="actorId"> Actor Id.</param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        /// <returns> Success or not </returns>
        public static bool actor_resume(int actorId, bool isActor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Same two values as actor_pause, so resuming passes the same id and isActor flag
                // used to pause.
                stack.Push(ref isActor);
                stack.Call(actor_resume_Import, top);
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
