using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_get_phase_Import")]
        private extern static void anim_handle_get_phase_Import();
        /// <summary>
        /// Anim handle get action phase
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <returns> The action phase, = </returns>
        /// <list type="table">
        ///     <item>
        ///        <term> = 1 </term>
        ///        <description> normal animation </description>
        ///     </item>
        ///     <item>
        ///        <term> = 2 </term>
        ///        <description> birth animation </description>
        ///     </item>
        ///     <item>
        ///        <term> = 4 </term>
        ///        <description> stand animation </description>
        ///     </item>
        ///     <item>
        ///        <term> = 8 </term>
        ///        <description> death animation </description>
        ///     </item>
        /// </list>
        public static int anim_handle_get_phase(int actorId, int animHandle)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Both arguments are ints, actor id first and then the handle, so swapping them
                // compiles.
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                stack.Call(anim_handle_get_phase_Import, top);
                // The phase is a raw int. The listed values 1, 2, 4 and 8 are distinct bits, so a
                // test such as (phase & 4) != 0 checks for stand.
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
