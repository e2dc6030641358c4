using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_current_anim_Import")]
        private extern static void actor_get_current_anim_Import();

        /// <param name="actorId"> Actor Id. </param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        /// <returns> The animation </returns>
        public static int actor_get_current_anim(int actorId, bool isActor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref isActor);
                stack.Call(actor_get_current_anim_Import, top);
                // A single int identifies the animation. There is no separate flag for when
                // nothing is playing.
                Serializer.Serializer.Deserialize(stack, out int returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
