using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "anim_handle_set_priority_Import")]
        private extern static void anim_handle_set_priority_Import();
        /// <summary>
        /// Anim handle set priority 
        /// </summary>
        /// <param name="actorId"> The actor id </param>
        /// <param name="animHandle"> The anim handle name </param>
        /// <param name="priority"> The priority </param>
        /// <returns> True if success, otherwise is false </returns>
        public static bool anim_handle_set_priority(int actorId, int animHandle, int priority)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref actorId);
                stack.Push(ref animHandle);
                // priority is a third int after actorId and animHandle, so any swap among the
                // three compiles. The bool is the import's success flag.
                stack.Push(ref priority);
                stack.Call(anim_handle_set_priority_Import, top);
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
