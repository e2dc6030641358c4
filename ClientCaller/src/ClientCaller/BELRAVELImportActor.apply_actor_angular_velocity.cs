/*
 * Applies an angular velocity to an actor through the native actor module; the id and a Vector3
 * are pushed onto the shared unmanaged stack, and the import returns nothing.
 */
using System.Runtime.InteropServices;
using System.Numerics;
using EngineCommon;
using BELRAVEL.Extension;
#pragma warning disable format
namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "apply_actor_angular_velocity_Import")]
        private extern static void apply_actor_angular_velocity_Import();

        /// <summary>
        /// Apply  angular velocity to the actor.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="angularVelocity"> angular velocity. </param>
        public static void apply_actor_angular_velocity(int actorId, Vector3 angularVelocity)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // The force, impulse and linear velocity calls push an id and a Vector3 the same
                // way, so only the entry point passed to Call tells them apart.
                stack.Push(ref angularVelocity);
                stack.Call(apply_actor_angular_velocity_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
