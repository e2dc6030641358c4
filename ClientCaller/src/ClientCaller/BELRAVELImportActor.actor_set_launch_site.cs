using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_launch_site_Import")]
        private extern static void actor_set_launch_site_Import();

        /// <summary>
        /// Set launch site for the actor. It will consume launch-socket attribute.
        /// </summary>
        /// <param name="actorId"> Actor Id. It usually is a projectile. </param>
        /// <param name="unitId"> Unit Id. It usually is a gun. If it equals zero that means the launch object is the actorId. </param>
        /// <param name="socket"> Socket name. It will retrieve the socket actor. The default value is unit-id actor. </param>
        /// <returns> Success or not </returns>
        public static bool actor_set_launch_site(int actorId, int unitId, UTF8String socket)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // unitId may be zero, which makes actorId itself the launch object; zero is pushed
                // like any other id. The socket name always follows, whatever its value.
                stack.Push(ref unitId);
                stack.Push(socket);
                stack.Call(actor_set_launch_site_Import, top);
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
