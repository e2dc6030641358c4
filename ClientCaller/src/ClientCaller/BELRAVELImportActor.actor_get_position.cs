using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_position_Import")]
        private extern static void actor_get_position_Import();

        /// <summary>
        /// Get Actor relative position within the owner actor..
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <returns> Actor relative position within the owner actor. </returns>
        public static Vector3 actor_get_position(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(actor_get_position_Import, top);
                // Relative to the owner actor, the same space actor_set_position takes. The value
                // is read inside try before the finally block restores Top.
                Serializer.Serializer.Deserialize(stack, out Vector3 returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
