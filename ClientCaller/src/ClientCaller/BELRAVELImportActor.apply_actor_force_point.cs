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
        [DllImport("BELRAVELImportActor", EntryPoint = "apply_actor_force_point_Import")]
        private extern static void apply_actor_force_point_Import();

        /// <summary>
        /// Apply a force which position in actor world to the actor.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="point"> A world position. </param>
        public static void apply_actor_force_point(int actorId, Vector3 point)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Only a world point is pushed, with no force vector, so the import receives
                // actorId followed by that point. Nothing is read back.
                stack.Push(ref point);
                stack.Call(apply_actor_force_point_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
