using System.Numerics;
using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "circle_selector_Import")]
        private extern static void circle_selector_Import();

        /// <summary>
        /// Get actors at circle within an angle around an origin point.       
        /// </summary>
        /// <param name="p"> Params to define circle. <see cref="CircleSelectorPODParams"/> </param>
        /// <param name="tag"> if not null, get the actors which have the tag. Any one is ok. </param>
        public static int[] circle_selector(CircleSelectorPODParams p, UTF8String tag = default)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                // p is a struct pushed by ref as one block, and tag follows through the non-ref
                // overload. A default tag is still pushed, so the import always receives two
                // values.
                stack.Push(ref p);
                stack.Push(tag);
                stack.Call(circle_selector_Import, top);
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
