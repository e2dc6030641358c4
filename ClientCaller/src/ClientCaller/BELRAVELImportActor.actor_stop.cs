using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_stop_Import")]
        private extern static void actor_stop_Import();

        /// <summary>
        /// Stop actor.
        /// </summary>
        /// <param name="actorId"> Actor Id.</param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        /// <param name="fade"> Whether fade the actor during stopping or not. </param>
        /// <returns> Success or not </returns>
        public static bool actor_stop(int actorId, bool isActor, bool fade)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref isActor);
                // fade is pushed after isActor. Both are bools, so swapping the two arguments
                // compiles without a warning. The bool read back is the import's success flag.
                stack.Push(ref fade);
                stack.Call(actor_stop_Import, top);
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
