using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_get_logic_layer_Import")]
        private extern static void anim_handle_get_logic_layer_Import();
        /// <summary>
        /// Anim handle get logic layer
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <returns> The logic layer </returns>
        /// <list type="table">
        ///     <item>
        ///         <term> 0 </term>
        ///         <description> base layer </description>
        ///     </item>
        ///     <item>
        ///         <term> 1 </term>
        ///         <description> logic layer 1 </description>
        ///     </item>
        ///     <item>
        ///         <term> 2 </term>
        ///         <description> logic layer 2 </description>
        ///     </item>
        ///     <item>
        ///         <term> 3 </term>
        ///         <description> logic layer 3 </description>
        ///     </item>
        /// </list>
        public static int anim_handle_get_logic_layer(int actorId, int animHandle)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Actor id goes first, then the handle; both are ints.
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                stack.Call(anim_handle_get_logic_layer_Import, top);
                // A raw int in the range 0 to 3, where 0 is the base layer. It matches the
                // logicLayer argument of actor_stop_anim_logic_layer.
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
