using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_material_instance_parameter_float_Import")]
        private extern static void actor_set_material_instance_parameter_float_Import();

        /// <summary>
        /// Set material instance float data to the actor.
        /// </summary>
        /// <param name="actorId"> Actor id. </param>
        /// <param name="name"> Material instance name. </param>
        /// <param name="value"> Float value. </param>
        public static void actor_set_material_instance_parameter_float(int actorId, UTF8String name, float value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // The name sits between the id and the value, pushed through the non-ref overload.
                // The import returns nothing, so a name that matches no parameter goes unreported
                // here.
                stack.Push(name);
                stack.Push(ref value);
                stack.Call(actor_set_material_instance_parameter_float_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
