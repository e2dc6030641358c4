/*
 * Asks the native module to apply the actor's PhysicsAttribute, sending only the actor id; no
 * attribute values are passed from here.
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
        [DllImport("BELRAVELImportActor", EntryPoint = "apply_actor_physics_attribute_Import")]
        private extern static void apply_actor_physics_attribute_Import();
        /// <summary>
        /// Apply PhysicsAttribute to the actor.
        /// </summary>
        /// <param name="actorId"> Actor Id.</param>
        public static void apply_actor_physics_attribute(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // The frame holds a single int, and no result is read before finally restores the
                // stack top.
                stack.Call(apply_actor_physics_attribute_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
