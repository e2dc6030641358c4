using System.Runtime.InteropServices;
using System.Numerics;
using EngineCommon;
using BELRAVEL.Extension;
#pragma warning disable format
namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "apply_actor_impulse_Import")]
        private extern static void apply_actor_impulse_Import();

        /// <summary>
        /// Apply a impulse which position in actor world to the actor.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="impulse"> A impulse. </param>
        public static void apply_actor_impulse(int actorId, Vector3 impulse)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Same layout as apply_actor_force: actorId, then one Vector3. The two differ only
                // in the import entry point, so swapping the call target compiles unnoticed.
                stack.Push(ref impulse);
                stack.Call(apply_actor_impulse_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
