using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_play_anim_params_Import")]
        private extern static void actor_play_anim_params_Import();

        /// <summary>
        /// Play actor's named animations, with detail params.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        /// <param name="anim"> The animation name </param>
        /// <param name="param"> <see cref="ModelAnimationPlayParamsWasm"/>. </param>
        /// <returns> The number of native handles that are got. </returns>
        public static int actor_play_anim_params(int actorId, bool isActor, UTF8String anim, ModelAnimationPlayParamsWasm param)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref isActor);
                stack.Push(anim);
                // The name goes by value and the struct by ref as one block.
                // ModelAnimationPlayParamsWasm must keep the layout the import expects.
                stack.Push(ref param);
                stack.Call(actor_play_anim_params_Import, top);
                // An int comes back, not a bool, and it is returned without any check.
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
