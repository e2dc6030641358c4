using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_ground_z_Import")]
        private extern static void actor_set_ground_z_Import();

        /// <summary>
        /// Set actor ground height.
        /// </summary>
        /// <param name="actorId"> Actor Id.  </param>
        /// <param name="z"> The ground height set to actor. </param>
        public static void actor_set_ground_z(int actorId, float z)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // z is a single float after the id. No result is read, so an unknown actor id is
                // not reported to the caller.
                stack.Push(ref z);
                stack.Call(actor_set_ground_z_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
