using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_play_advanced_anim_Import")]
        private extern static void actor_play_advanced_anim_Import();

        /// <summary>
        /// Play advanced animations.
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <param name="animLinkId"> Advanced animation id </param>
        /// <param name="triggerEvents"> Whether to trigger animation events </param>
        /// <param name="speed"> Animation play speed </param>
        /// <returns> The animation runtime ID, which is used to identify the running animation instance and will never be 0 </returns>
        public static int actor_play_advanced_anim(int actorId, uint animLinkId, bool triggerEvents = false, float speed = 1.0f)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // animLinkId is a uint, unlike the int ids around it. triggerEvents and speed
                // default to false and 1.0f and are always pushed.
                stack.Push(ref animLinkId);
                stack.Push(ref triggerEvents);
                stack.Push(ref speed);
                stack.Call(actor_play_advanced_anim_Import, top);
                // The runtime id is documented as never 0, so callers can keep 0 to mean no
                // running animation.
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
