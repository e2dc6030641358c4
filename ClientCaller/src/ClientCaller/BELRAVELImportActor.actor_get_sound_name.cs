using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_sound_name_Import")]
        private extern static void actor_get_sound_name_Import();

        /// <summary>
        /// Get the name of sound from actor 
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <returns> the name of sound </returns>
        public static UTF8String actor_get_sound_name(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(actor_get_sound_name_Import, top);
                // The name comes back as a UTF8String, read inside try before the finally block
                // restores Top.
                Serializer.Serializer.Deserialize(stack, out UTF8String returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
