using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_set_local_sight_circle_Import")]
        private extern static void unit_set_local_sight_circle_Import();
        /// <summary>
        /// Unit set local sight circle
        /// </summary>
        /// <param name="unitId"> The unit id </param>
        /// <param name="radius"> sight radius </param>
        /// <returns> Set local sight circle successfully or not </returns>
        public static bool unit_set_local_sight_circle(int unitId, float radius)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                // radius is one float after the id, with no check for zero or negative values
                // here. The bool is the import's success flag.
                stack.Push(ref radius);
                stack.Call(unit_set_local_sight_circle_Import, top);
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
