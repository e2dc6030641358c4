using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "grid_actor_set_state_Import")]
        private extern static void grid_actor_set_state_Import();
        /// <summary>
        /// Set grid-actor status info.
        /// </summary>
        /// <param name="actorId"> Grid-actor id. </param>
        /// <param name="gridId">  Grid id. </param>
        /// <param name="gridActorState">  
        /// Status of the grid.  <see cref="GridActorState"/>
        /// </param>
        public static bool grid_actor_set_state(int actorId, IntVector2 gridId, int gridActorState)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref gridId);
                // gridActorState is pushed as a raw int rather than as GridActorState, so an
                // undefined value is not caught here. gridId is a grid coordinate, not an actor
                // id.
                stack.Push(ref gridActorState);
                stack.Call(grid_actor_set_state_Import, top);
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
