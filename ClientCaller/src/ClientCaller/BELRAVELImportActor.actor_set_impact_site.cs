using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_impact_site_Import")]
        private extern static void actor_set_impact_site_Import();

        /// <summary>
        /// Set impact site for the actor. It will consume knock-target-socket attribute.
        /// </summary>
        /// <param name="actorId"> Actor Id. It usually is a projectile. </param>
        /// <param name="unitId"> Unit Id. It usually is a unit which will be impacted. </param>
        /// <param name="socket"> Socket name. It will retrieve the socket actor. The default value is unit-id actor. </param>
        /// <returns> Success or not </returns>
        public static bool actor_set_impact_site(int actorId, int unitId, UTF8String socket)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Same layout as actor_set_launch_site: id, unit id, socket name. The two differ
                // only in the import, so calling the wrong one compiles and sets the other site.
                stack.Push(ref unitId);
                stack.Push(socket);
                stack.Call(actor_set_impact_site_Import, top);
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
