/*
 * Same call shape as the color and int variants, carrying one float for an actor's visual custom
 * material data: id then value are pushed, the import runs, and no result is read.
 */
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_material_parameters_float_Import")]
        private extern static void actor_set_material_parameters_float_Import();
        /// <summary>
        /// Set visual custom material data float.
        /// </summary>
        /// <param name="actorId"> Actor id. </param>
        /// <param name="param"> float param. </param>
        public static void actor_set_material_parameters_float(int actorId, float param)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref param);
                // Call receives top, the position where this frame's two pushed values begin, so
                // the import finds the id first and the float after it.
                stack.Call(actor_set_material_parameters_float_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
