using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_play_anim_Import")]
        private extern static void actor_play_anim_Import();

        /// <summary>
        /// Play actor's named animations.  
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        /// <param name="anim"> The animation name </param>
        /// <param name="loop"> Whether looped or not </param>
        /// <param name="speed"> Animation playback speed </param>
        /// <param name="blendTime"> Animation blend time </param>
        public static bool actor_play_anim(int actorId, bool isActor, UTF8String anim, bool loop, float speed, int blendTime)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Six values in a fixed order: id, isActor, anim, loop, speed, blendTime. isActor
                // and loop are both bools, so swapping those arguments at a call site still
                // compiles.
                stack.Push(ref actorId);
                stack.Push(ref isActor);
                stack.Push(anim);
                stack.Push(ref loop);
                stack.Push(ref speed);
                // blendTime is an int, not a float like speed, so fractional values must be
                // rounded by the caller.
                stack.Push(ref blendTime);
                stack.Call(actor_play_anim_Import, top);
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
