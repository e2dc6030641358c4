using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_get_type_Import")]
        private extern static void anim_handle_get_type_Import();
        /// <summary>
        /// Anim handle get type.
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <returns> See <see cref="ModelAnimationType"/>. </returns>
        public static int anim_handle_get_type(int actorId, int animHandle)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                stack.Call(anim_handle_get_type_Import, top);
                // The type comes back as a plain int. Compare it with ModelAnimationType values;
                // actor_get_anim_by_type takes the same kind of int.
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
