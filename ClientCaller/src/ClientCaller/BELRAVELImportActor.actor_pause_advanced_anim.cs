using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_pause_advanced_anim_Import")]
        private extern static void actor_pause_advanced_anim_Import();

        /// <summary>
        /// Pause or resume an advanced animation
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <param name="animRuntimeId"> Animation runtime ID, which is used to identify the running animation instance </param>
        /// <param name="paused"> Whether to pause </param>
        public static void actor_pause_advanced_anim(int actorId, int animRuntimeId, bool paused)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animRuntimeId);
                // One import both pauses and resumes: paused true pauses, false resumes. Nothing
                // is read back.
                stack.Push(ref paused);
                stack.Call(actor_pause_advanced_anim_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
