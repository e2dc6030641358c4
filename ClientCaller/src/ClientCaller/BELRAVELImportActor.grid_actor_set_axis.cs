using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "grid_actor_set_axis_Import")]
        private extern static void grid_actor_set_axis_Import();
        /// <summary>
        /// Set grid-actor axis info.
        /// </summary>
        /// <param name="actorId"> Grid-actor id. </param>
        /// <param name="x"> distance between grids on x axis. </param>
        /// <param name="y"> distance between grids on y axis. </param>
        public static bool grid_actor_set_axis(int actorId, Vector3 x, Vector3 y)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // x and y are whole Vector3 values, not scalars, pushed in that order. Swapping
                // them compiles and swaps the axes. The result is a success flag.
                stack.Push(ref x);
                stack.Push(ref y);
                stack.Call(grid_actor_set_axis_Import, top);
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
