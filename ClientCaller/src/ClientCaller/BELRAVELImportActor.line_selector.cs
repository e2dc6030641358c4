using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "line_selector_Import")]
        private extern static void line_selector_Import();

        /// <summary>
        /// Get actors at line within width and length around an origin point.
        /// </summary>
        /// <param name="p"> Params to define line. <see cref="LineSelectorPODParams"/> </param>
        /// <param name="tag"> if not null, get the actors which have the tag. Any one is ok. </param>
        public static int[] line_selector(LineSelectorPODParams p, UTF8String tag = default)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // Same two-value layout as circle_selector: the parameter block, then the tag.
                // Leaving tag at its default does not skip its push, so the frame shape never
                // changes.
                stack.Push(ref p);
                stack.Push(tag);
                stack.Call(line_selector_Import, top);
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
