using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_rotation_Import")]
        private extern static void actor_get_rotation_Import();

        /// <summary>
        /// Get Actor relative Euler rotation within the owner actor..
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <returns> Actor relative Euler rotation within the owner actor. </returns>
        public static Vector3 actor_get_rotation(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(actor_get_rotation_Import, top);
                // These are Euler angles relative to the owner actor; actor_get_world_rotation
                // gives the world value. Both return Vector3, so mixing them up compiles silently.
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
