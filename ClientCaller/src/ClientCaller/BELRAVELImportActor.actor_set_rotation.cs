using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_rotation_Import")]
        private extern static void actor_set_rotation_Import();

        /// <summary>
        /// Set relative Euler rotation to the actor.
        /// <br/><b>Note: The Euler rotation is the actor relative Euler rotation within the owner actor.</b>
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="rot"> relative Euler rotation </param>
        /// <param name="desiredTimeOnUnit"> Duration until it reaches the expected rotation </param>
        public static void actor_set_rotation(int actorId, Vector3 rot, float desiredTimeOnUnit = 0.0f)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref rot);
                // desiredTimeOnUnit is always pushed, 0.0f when omitted, so the import always gets
                // three values. It is the time taken to reach rot.
                stack.Push(ref desiredTimeOnUnit);
                stack.Call(actor_set_rotation_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
