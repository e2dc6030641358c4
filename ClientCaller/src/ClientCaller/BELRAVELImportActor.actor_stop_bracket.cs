using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_stop_bracket_Import")]
        private extern static void actor_stop_bracket_Import();

        /// <summary>
        /// Stop actor bracket animations. It is stand animation -&gt; death animation.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        /// <param name="custom_handle"> 
        /// <see cref="ModelBracketAnimPlayParams.custom_Handle"/>, default value is 0.
        /// </param>
        /// <param name="destroy"> Whether destroy after stop, default value is false.</param>
        public static bool actor_stop_bracket(int actorId, bool isActor, int custom_handle, bool destroy)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref isActor);
                // custom_handle is documented with a default of 0 but has none in this signature,
                // so callers pass 0 themselves. destroy and isActor are both bools, so swapping
                // them at a call site compiles.
                stack.Push(ref custom_handle);
                stack.Push(ref destroy);
                stack.Call(actor_stop_bracket_Import, top);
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
