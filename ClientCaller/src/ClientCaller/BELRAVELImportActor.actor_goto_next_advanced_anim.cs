using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_goto_next_advanced_anim_Import")]
        private extern static void actor_goto_next_advanced_anim_Import();

        /// <summary>
        /// Navigate to the next step in the linked animation.
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <param name="animRuntimeId"> Animation runtime ID, which is used to identify the running animation instance. </param>
        /// <param name="targetStep"> Target Step Index. If 0 goto the next step, otherwise directly navigate to the specified step </param>
        public static void actor_goto_next_advanced_anim(int actorId, int animRuntimeId, uint targetStep = 0)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // animRuntimeId is the value actor_play_advanced_anim returned. targetStep is a
                // uint: 0 moves to the next step, and any other value jumps straight to that step.
                stack.Push(ref animRuntimeId);
                stack.Push(ref targetStep);
                stack.Call(actor_goto_next_advanced_anim_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
