using EngineCommon;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_get_name_Import")]
        private extern static void anim_handle_get_name_Import();
        /// <summary>
        /// Anim handle get name
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <returns> The name </returns>
        public static UTF8String anim_handle_get_name(int actorId, int animHandle)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                stack.Call(anim_handle_get_name_Import, top);
                // The name is read as a UTF8String inside try, before Top is restored. The handle
                // is pushed after the actor id; both are ints, so swapping them compiles.
                Serializer.Serializer.Deserialize(stack, out UTF8String name);
                return name;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
