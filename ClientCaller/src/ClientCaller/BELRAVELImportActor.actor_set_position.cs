using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_position_Import")]
        private extern static void actor_set_position_Import();

        /// <summary>
        /// Set relative position to the actor.
        /// <br/> Note: The position is the actor relative position within the owner actor.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="pos"> relative position </param>
        public static void actor_set_position(int actorId, Vector3 pos)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // pos is in the owner's space, as the summary notes. Nothing is read back, so the
                // caller cannot tell whether the move was applied.
                stack.Push(ref pos);
                stack.Call(actor_set_position_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
