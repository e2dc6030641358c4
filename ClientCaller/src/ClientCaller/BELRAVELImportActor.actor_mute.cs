using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_mute_Import")]
        private extern static void actor_mute_Import();

        /// <summary>
        /// Mute actor.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="mute"> Whether mute actor or not. </param>
        /// <returns> Success or not </returns>
        public static bool actor_mute(int actorId, bool mute)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // mute true and false go through one import, so unmuting is this call with false.
                // The result is only a success flag.
                stack.Push(ref mute);
                stack.Call(actor_mute_Import, top);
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
