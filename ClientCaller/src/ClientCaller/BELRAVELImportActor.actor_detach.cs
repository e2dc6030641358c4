using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_detach_Import")]
        private extern static void actor_detach_Import();
        /// <summary>
        /// Detach an actor from its owner actor  
        /// </summary>
        /// <param name="actorId"> Actor Id. </param>
        /// <param name="stayInPlace"> Whether the actor stays in place after detaching. </param>
        /// <returns> Detach success or not. </returns>
        public static bool actor_detach(int actorId, bool stayInPlace = false)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // stayInPlace is always pushed, false when omitted. The bool read after Call is
                // the import's success flag.
                stack.Push(ref stayInPlace);
                stack.Call(actor_detach_Import, top);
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
