using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_shadow_Import")]
        private extern static void actor_set_shadow_Import();

        /// <summary>
        /// Set actor shadow switch.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="enable"> If true the actoe will cast shadow, otherwise it will not cast shadow. </param>
        public static bool actor_set_shadow(int actorId, bool enable)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // The flag follows the id. A bool is read back even though the doc names no
                // return, and it is returned unchanged.
                stack.Push(ref enable);
                stack.Call(actor_set_shadow_Import, top);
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
