using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_material_instance_parameter_color_Import")]
        private extern static void actor_set_material_instance_parameter_color_Import();

        /// <summary>
        /// Set material instance color data to the actor.
        /// </summary>
        /// <param name="actorId"> Actor id. </param>
        /// <param name="name"> Material instance name. </param>
        /// <param name="value"> Color value. </param>
        public static void actor_set_material_instance_parameter_color(int actorId, UTF8String name, Color value)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Layout is id, name, value, as in the float variant; only the value type and the
                // import differ. The Color is pushed by ref as one block.
                stack.Push(name);
                stack.Push(ref value);
                stack.Call(actor_set_material_instance_parameter_color_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
