/*
 * Sends one Color to an actor's visual custom material data via the native import; the id and the
 * color are pushed in that order onto the shared unmanaged stack and no result is read.
 */
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_material_parameters_color_Import")]
        private extern static void actor_set_material_parameters_color_Import();
        /// <summary>
        /// Set visual custom material data color.
        /// </summary>
        /// <param name="actorId"> Actor id. </param>
        /// <param name="color"> Color param. </param>
        public static void actor_set_material_parameters_color(int actorId, Color color)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Push takes the parameter by ref, but that parameter is the method's own copy, so
                // the caller's Color is not affected.
                stack.Push(ref color);
                stack.Call(actor_set_material_parameters_color_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
