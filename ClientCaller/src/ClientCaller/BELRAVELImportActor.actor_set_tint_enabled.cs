/*
 * Switches tinting on or off for an actor through the native import by pushing the id and the
 * flag; the colors themselves are set per index by actor_set_tint_color.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_tint_enabled_Import")]
        private extern static void actor_set_tint_enabled_Import();

        /// <param name="actorId"> Actor id. </param>
        /// <param name="enabled"> Whether to enable tinting. </param>
        public static void actor_set_tint_enabled(int actorId, bool enabled)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref enabled);
                // No result is read, so a switch that did not take effect is not visible to the
                // caller.
                stack.Call(actor_set_tint_enabled_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
