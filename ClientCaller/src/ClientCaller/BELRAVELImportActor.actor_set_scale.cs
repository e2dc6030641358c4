/*
 * Sets an actor's scale by pushing the id and a Vector3 onto the shared unmanaged stack and
 * invoking the native import; unlike actor_get_scale, which reads a Vector3 back, it returns
 * nothing.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_scale_Import")]
        private extern static void actor_set_scale_Import();

        /// <summary>
        /// Set actor scale.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="scale"> A scale of actor. </param>
        public static void actor_set_scale(int actorId, Vector3 scale)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // The whole Vector3 is pushed as one value after the id, in the order the import
                // reads them.
                stack.Push(ref scale);
                stack.Call(actor_set_scale_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
