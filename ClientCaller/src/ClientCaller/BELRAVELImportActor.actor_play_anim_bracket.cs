using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_play_anim_bracket_Import")]
        private extern static void actor_play_anim_bracket_Import();

        /// <summary>
        /// Play actor bracket animations. It is birth animation -&gt; stand animation -&gt; death animation.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="birthAnim">  Model bracket stand animatio name, birth type. </param>
        /// <param name="standAnim">  Model bracket stand animatio name, stand type. </param>
        /// <param name="deathAnim">  Model bracket stand animatio name, death type. </param>
        /// <param name="forceOneShot"> Animatio is oneshot, the default value is true. </param>
        /// <param name="killOnFinish"> Auto kill actor when bracket animation finish, default value is true. </param>
        /// <param name="fromStand"> 
        /// <see cref="ModelBracketAnimPlayParams.fromStand"/> , default value is false.
        /// </param>
        /// <param name="isActor">   Determine if its actor or unit which is the client's wrapper layer of actor </param>
        public static bool actor_play_anim_bracket(int actorId, UTF8String birthAnim, UTF8String standAnim, UTF8String deathAnim, bool forceOneShot, bool killOnFinish, bool fromStand, bool isActor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Eight values in a fixed order: id, three names, then four flags. The names are
                // all UTF8String and the flags all bool, so a swap within either group compiles
                // and plays the wrong phase or sets the wrong option.
                stack.Push(ref actorId);
                stack.Push(birthAnim);
                stack.Push(standAnim);
                stack.Push(deathAnim);
                // The doc lists defaults of true, true and false, but none of these parameters has
                // a default in this signature, so callers must pass them explicitly.
                stack.Push(ref forceOneShot);
                stack.Push(ref killOnFinish);
                stack.Push(ref fromStand);
                stack.Push(ref isActor);
                stack.Call(actor_play_anim_bracket_Import, top);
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
