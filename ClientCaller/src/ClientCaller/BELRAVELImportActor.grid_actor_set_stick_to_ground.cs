/*
 * Tells the native module whether a grid-actor sticks to the ground, pushing the id and flag onto
 * the shared unmanaged stack and returning the bool the import writes back.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "grid_actor_set_stick_to_ground_Import")]
        private extern static void grid_actor_set_stick_to_ground_Import();
        /// <summary>
        /// Set grid-actor stick to ground.
        /// </summary>
        /// <param name="actorId"> Grid-actor id. </param>
        /// <param name="sticking"> Sticking the grid the ground. </param>
        public static bool grid_actor_set_stick_to_ground(int actorId, bool sticking)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref sticking);
                stack.Call(grid_actor_set_stick_to_ground_Import, top);
                // The result is deserialized while the frame is still in place; the finally block
                // then resets Top to where it was before the id was pushed.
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
