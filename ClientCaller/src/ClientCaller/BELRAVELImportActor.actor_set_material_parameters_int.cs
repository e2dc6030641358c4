/*
 * Passes one int for an actor's visual custom material data to the native import, pushing the id
 * and then the value onto the shared unmanaged stack; nothing comes back.
 */
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_material_parameters_int_Import")]
        private extern static void actor_set_material_parameters_int_Import();

        /// <summary>
        /// Set visual custom material data int.
        /// </summary>
        /// <param name="actorId"> Actor id. </param>
        /// <param name="param"> Int value. </param>
        public static void actor_set_material_parameters_int(int actorId, int param)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref param);
                stack.Call(actor_set_material_parameters_int_Import, top);
            }
            finally
            {
                // Restoring Top releases both pushed ints whether or not the import throws,
                // leaving the shared stack as it was before the call.
                stack.Top = top;
            }
        }
    }
}
