using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_sound_volume_Import")]
        private extern static void actor_set_sound_volume_Import();

        /// <summary>
        /// Set actor sound volume.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="volume"> Sound volume, from 0-1. </param>
        /// <returns> Success or not </returns>
        public static bool actor_set_sound_volume(int actorId, float volume)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // The documented range is 0 to 1, but nothing clamps it here; 1.5 or -0.2 is
                // pushed as is and the import decides.
                stack.Push(ref volume);
                stack.Call(actor_set_sound_volume_Import, top);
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
