/*
 * Clears the material instance data set on an actor by handing only its id to the native import;
 * nothing is read back.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_reset_material_instance_parameters_Import")]
        private extern static void actor_reset_material_instance_parameters_Import();

        /// <summary>
        /// Reset material instance data to the actor.
        /// </summary>
        /// <param name="actorId"> Actor id. </param>
        public static void actor_reset_material_instance_parameters(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // With no result to deserialize, the call is the last step before finally restores
                // the stack top.
                stack.Call(actor_reset_material_instance_parameters_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
