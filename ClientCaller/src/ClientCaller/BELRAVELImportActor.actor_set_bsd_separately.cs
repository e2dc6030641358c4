using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_bsd_separately_Import")]
        private extern static void actor_set_bsd_separately_Import();

        /// <summary>
        /// Set birth-stand-death anim bracket params.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="isActor">   Determine if its actor or unit which is the client's wrapper layer of actor </param>
        /// <param name="birthAnim">  Model bracket stand animatio name, birth type. </param>
        /// <param name="standAnim">  Model bracket stand animatio name, stand type. </param>
        /// <param name="deathAnim">  Model bracket stand animatio name, death type. </param>
        public static bool actor_set_bsd_separately(int actorId, bool isActor, UTF8String birthAnim, UTF8String standAnim, UTF8String deathAnim)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref isActor);
                // Unlike actor_play_anim_bracket, isActor comes before the names here, and no
                // flags follow them. The three names are all UTF8String, so only their position
                // tells birth, stand and death apart.
                stack.Push(birthAnim);
                stack.Push(standAnim);
                stack.Push(deathAnim);
                stack.Call(actor_set_bsd_separately_Import, top);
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
