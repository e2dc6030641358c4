using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "grid_actor_set_range_Import")]
        private extern static void grid_actor_set_range_Import();
        /// <summary>
        /// Set grid-actor grid range info.
        /// </summary>
        /// <param name="actorId"> Grid-actor id. </param>
        /// <param name="start"> start grid of the grid-actor </param>
        /// <param name="size"> total grids of the grid-actor </param>
        public static bool grid_actor_set_range(int actorId, IntVector2 start, IntVector2 size)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // start and size are both IntVector2, so only this push sequence keeps them apart.
                // Example: start (2,3) with size (4,5) spans grids 2 to 5 on x and 3 to 7 on y.
                stack.Push(ref start);
                stack.Push(ref size);
                stack.Call(grid_actor_set_range_Import, top);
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
