using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "sector_selector_Import")]
        private extern static void sector_selector_Import();

        /// <summary>
        /// Get actors at sector within an angle around an origin point.
        /// </summary>
        /// <param name="p"> Params to define sector. <see cref="SectorSelectorPODParams"/> </param>
        /// <param name="tag"> if not null, get the actors which have the tag. Any one is ok. </param>
        public static int[] sector_selector(SectorSelectorPODParams p, UTF8String tag = default)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // The parameter block goes first and the tag second, as in the other selectors;
                // only the struct type and the import differ. The result is read as an int array
                // of actor ids.
                stack.Push(ref p);
                stack.Push(tag);
                stack.Call(sector_selector_Import, top);
                Serializer.Serializer.Deserialize(stack, out int[] v);
                return v;
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
