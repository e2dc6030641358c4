using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_stop_advanced_anim_Import")]
        private extern static void actor_stop_advanced_anim_Import();

        /// <summary>
        /// Stop an advanced animation
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <param name="animRuntimeId"> Animation runtime ID, which is used to identify the running animation instance </param>
        public static void actor_stop_advanced_anim(int actorId, int animRuntimeId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Takes the runtime id returned by actor_play_advanced_anim. Nothing is read back,
                // so stopping an instance that has already finished is not reported.
                stack.Push(ref animRuntimeId);
                stack.Call(actor_stop_advanced_anim_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
