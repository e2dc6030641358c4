using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_launch_position_Import")]
        private extern static void actor_set_launch_position_Import();

        /// <summary>
        /// Set launch position for the actor. It will consume launch-socket attribute.
        /// </summary>
        /// <param name="actorId"> Actor Id. It usually is a projectile. </param>
        /// <param name="position"> Postion of the projective. </param>
        /// <returns> Success or not </returns>
        public static bool actor_set_launch_position(int actorId, Vector3 position)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Takes a direct Vector3 instead of the unit and socket that actor_set_launch_site
                // pushes. It is pushed as one block after the id, and the bool is a success flag.
                stack.Push(ref position);
                stack.Call(actor_set_launch_position_Import, top);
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
