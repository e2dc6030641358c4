/*
 * Lists all cool downs of a unit: only the unit id is pushed, and the import's result is
 * deserialized as a span of pairs, each holding a long key and a CoolDownSimpleInfo.
 */
using EngineCommon;
using System;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;


namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "unit_get_cool_downs_Import")]
        private extern static void unit_get_cool_downs_Import();

        /// <summary>
        /// Get information of all cool downs
        /// </summary>
        /// <param name="unitId"> The unit id </param>
        public static ReadOnlySpan<SequentialPair<long, CoolDownSimpleInfo>> unit_get_cool_downs(int unitId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref unitId);
                stack.Call(unit_get_cool_downs_Import, top);
                // The span is obtained before finally resets Top, and the pairs come in whatever
                // order the import wrote them, since nothing here sorts them.
                Serializer.Serializer.Deserialize(stack, out ReadOnlySpan<SequentialPair<long, CoolDownSimpleInfo>> returnValue);
                return returnValue;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
