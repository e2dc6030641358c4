/*
 * Triggers playback for an actor through the native import and returns the bool the import leaves
 * on the shared unmanaged stack.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_play_Import")]
        private extern static void actor_play_Import();

        /// <summary>
        /// Play actor's prefab sound.  
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        public static bool actor_play(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(actor_play_Import, top);
                // The bool is deserialized before the finally block resets Top, because the reset
                // gives back the stack area the result was written into.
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
