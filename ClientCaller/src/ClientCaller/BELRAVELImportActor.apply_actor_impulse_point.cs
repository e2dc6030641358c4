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
        [DllImport("BELRAVELImportActor", EntryPoint = "apply_actor_impulse_point_Import")]
        private extern static void apply_actor_impulse_point_Import();
     
        /// <summary>
        /// Apply a impulse which position in actor world to the actor.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="point"> A world position. </param>
        public static void apply_actor_impulse_point(int actorId, Vector3 point)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Layout matches apply_actor_force_point: actorId, then a world position. The
                // import writes no result, so nothing is read before Top is restored.
                stack.Push(ref point);
                stack.Call(apply_actor_impulse_point_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
