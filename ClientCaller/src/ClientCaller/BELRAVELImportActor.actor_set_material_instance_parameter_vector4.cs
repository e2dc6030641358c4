using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_material_instance_parameter_vector4_Import")]
        private extern static void actor_set_material_instance_parameter_vector4_Import();

        /// <summary>
        /// Set material instance vector4 data to the actor.
        /// </summary>
        /// <param name="actorId"> Actor id. </param>
        /// <param name="name"> Material instance name. </param>
        /// <param name="value"> Vector4 value. </param>
        public static void actor_set_material_instance_parameter_vector4(int actorId, UTF8String name, Vector4 value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Same id, name, value order as the float and color variants. The Vector4 carries
                // four floats, and nothing here normalizes or clamps them before the push.
                stack.Push(name);
                stack.Push(ref value);
                stack.Call(actor_set_material_instance_parameter_vector4_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
