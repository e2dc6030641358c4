/*
 * Applies a linear velocity to an actor by pushing its id and a Vector3 onto the shared unmanaged
 * stack and invoking the native import; like the other apply_actor calls, nothing is read back.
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
        [DllImport("BELRAVELImportActor", EntryPoint = "apply_actor_linear_velocity_Import")]
        private extern static void apply_actor_linear_velocity_Import();

        /// <summary>
        /// Apply linear velocity to the actor.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        public static void apply_actor_linear_velocity(int actorId, Vector3 linearVelocity)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // linearVelocity has no param doc, but it travels like the other Vector3
                // arguments, as one value pushed after the id.
                stack.Push(ref linearVelocity);
                stack.Call(apply_actor_linear_velocity_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
