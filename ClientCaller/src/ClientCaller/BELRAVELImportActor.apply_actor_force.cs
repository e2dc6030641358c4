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
        [DllImport("BELRAVELImportActor", EntryPoint = "apply_actor_force_Import")]
        private extern static void apply_actor_force_Import();

        /// <summary>
        /// Apply a force which position in actor world to the actor.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="force"> A force. </param>
        public static void apply_actor_force(int actorId, Vector3 force)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // actorId goes first, then the force vector. Nothing is read back, so the caller
                // cannot tell whether the id matched an actor.
                stack.Push(ref actorId);
                stack.Push(ref force);
                stack.Call(apply_actor_force_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
