using EngineCommon;
using System;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_play_anim_bracket_params_Import")]
        private extern static void actor_play_anim_bracket_params_Import();

        /// <summary>
        /// Play actor bracket animations, with detail params.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="isActor">   Determine if its actor or unit which is the client's wrapper layer of actor </param>
        /// <param name="param"> <see cref="ModelActorBracketAnimPlayParamsWasm"/>. </param>
        /// <returns> The number of native handles that are got. </returns>
        public static int actor_play_anim_bracket_params(int actorId, bool isActor, ModelActorBracketAnimPlayParamsWasm param)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref isActor);
                // param is pushed without ref, through a different overload than the by-ref struct
                // push in actor_play_anim_params. isActor precedes it, and there is no separate
                // name argument.
                stack.Push(param);
                stack.Call(actor_play_anim_bracket_params_Import, top);
                // Int32 is the same type as int, so the result matches the int return type.
                Serializer.Serializer.Deserialize(stack, out Int32 returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
