using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_set_local_sight_focus_Import")]
        private extern static void unit_set_local_sight_focus_Import();
        /// <summary>
        /// Unit set local sight focus
        /// Whether the view focuses on the local player unit
        /// </summary>
        /// <param name="unitId"> The unit id </param>
        /// <param name="enabled"> Focus on the local player unit if true </param>
        public static bool unit_set_local_sight_focus(int unitId, bool enabled)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                // enabled true focuses the view on this unit and false releases it, both through
                // one import. The bool read back is the success flag.
                stack.Push(ref enabled);
                stack.Call(unit_set_local_sight_focus_Import, top);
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
