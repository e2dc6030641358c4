using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_anims_Import")]
        private extern static void actor_get_anims_Import();

        /// <param name="actorId"> Actor Id. </param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        /// <returns> The animations </returns>
        public static int[] actor_get_anims(int actorId, bool isActor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref isActor);
                stack.Call(actor_get_anims_Import, top);
                // Animations come back as an int array, not as names. The array is read inside
                // try, before the finally block resets Top.
                Serializer.Serializer.Deserialize(stack, out int[] returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
