using EngineCommon;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "destroy_unit_Import")]
        private extern static void destroy_unit_Import();

        /// <summary>
        /// Destroy a unit 
        /// </summary>
        /// <param name="uuid"> The unit to be destroy </param>
        /// <returns> the unit  is destroy successfully or not </returns>
        public static bool destroy_unit(int uuid)
        {
            // Top is restored in finally, as in every wrapper here, so a throw from Call leaves
            // the shared stack unchanged.
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // uuid is the only argument. The bool result is the whole outcome, with no reason
                // given for a failure.
                stack.Push(ref uuid);
                stack.Call(destroy_unit_Import, top);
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
