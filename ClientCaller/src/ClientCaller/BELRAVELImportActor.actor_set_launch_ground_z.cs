using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_launch_ground_z_Import")]
        private extern static void actor_set_launch_ground_z_Import();

        /// <summary>
        /// Set ground z for the actor. It will consume launch-socket attribute.       
        /// </summary>
        /// <param name="actorId"> Actor Id. It usually is a projectile. </param>
        /// <param name="z"> The z of ground where projectile is launch. </param>
        /// <returns> Success or not </returns>
        public static bool actor_set_launch_ground_z(int actorId, float z)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // z is pushed as a float after the id, with no check against the actor's own
                // ground height. The bool read back is the success flag.
                stack.Push(ref z);
                stack.Call(actor_set_launch_ground_z_Import, top);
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
