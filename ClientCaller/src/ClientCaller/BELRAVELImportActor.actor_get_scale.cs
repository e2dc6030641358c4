/*
 * Fetches an actor's scale as a Vector3 by pushing the id onto the shared unmanaged stack,
 * invoking the native import and deserializing the result from the stack.
 */
using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_scale_Import")]
        private extern static void actor_get_scale_Import();

        /// <summary>
        /// Get actor scale.
        /// </summary>
        /// <param name="actorId"> Actor Id.</param>
        /// <returns> Actor scale. </returns>
        public static Vector3 actor_get_scale(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(actor_get_scale_Import, top);
                Serializer.Serializer.Deserialize(stack, out Vector3 returnValue);
                // The returned Vector3 is a struct held in a local, so resetting the stack top in
                // finally does not change what the caller receives.
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
