using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_get_parent_Import")]
        private extern static void actor_get_parent_Import();

        /// <summary>
        /// Get the parent of an actor, similar to unit-get-owner
        /// </summary>
        /// <param name="actorId"> Actor Id </param>
        /// <returns>
        /// int:  The Actor Id
        /// bool: Whether successed.
        /// </returns>
        public static (int, bool) actor_get_parent(int actorId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Call(actor_get_parent_Import, top);
                // Here the bool is read before the int, the opposite of create_debug_graph,
                // because each import fixes its own result order. The pair is then returned as
                // (int, bool).
                Serializer.Serializer.Deserialize(stack, out bool value1);
                Serializer.Serializer.Deserialize(stack, out int value0);
                return (value0, value1);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
