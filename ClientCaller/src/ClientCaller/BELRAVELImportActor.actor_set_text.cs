using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_set_text_Import")]
        private extern static void actor_set_text_Import();

        /// <summary>
        /// Set actor text, if the actor has text component.
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="text"> Text. </param>
        /// <returns> Success or not. </returns>
        public static bool actor_set_text(int actorId, UTF8String text)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // The text goes through the non-ref overload. The call only succeeds when the
                // actor has a text component, so false is expected otherwise.
                stack.Push(text);
                stack.Call(actor_set_text_Import, top);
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
