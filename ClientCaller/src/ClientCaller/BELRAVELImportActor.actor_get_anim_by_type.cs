using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_anim_by_type_Import")]
        private extern static void actor_get_anim_by_type_Import();

        /// <param name="actorId"> Actor Id. </param>
        /// <param name="animType"> <see cref="ModelAnimationType"/>. </param>
        /// <param name="isActor"> Determine if its actor or unit which is the client's wrapper layer of actor </param>
        /// <returns> The animation </returns>
        public static int actor_get_anim_by_type(int actorId, int animType, bool isActor)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                // animType is pushed as a plain int rather than as ModelAnimationType, so any int
                // reaches the import. Here animType precedes isActor.
                stack.Push(ref animType);
                stack.Push(ref isActor);
                stack.Call(actor_get_anim_by_type_Import, top);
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
