using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_owner_Import")]
        private extern static void actor_set_owner_Import();

        /// <summary>
        /// Set actor owner.
        /// </summary>
        /// <param name="actorId"> Actor Id.</param>
        /// <param name="ownerSlotId"> The owner PlayerId. </param>
        /// <returns> Set owner is successful or not. </returns>
        public static bool actor_set_owner(int actorId, int ownerSlotId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // ownerSlotId is pushed as a plain int after the actor id. Both are ints, so
                // swapping them compiles. The bool reports whether the owner was set.
                stack.Push(ref ownerSlotId);
                stack.Call(actor_set_owner_Import, top);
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
