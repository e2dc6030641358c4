using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_stop_animation_Import")]
        private extern static void actor_stop_animation_Import();

        /// <summary>
        /// Stop all animations.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        public static bool actor_stop_animation(int actorId, bool isActor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // Only the id and the isActor flag are pushed, with no layer or handle argument,
                // so the stop covers every animation. The bool is a success flag.
                stack.Push(ref isActor);
                stack.Call(actor_stop_animation_Import, top);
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
