using System.Runtime.InteropServices;
using EngineCommon;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "actor_attach_to_anchor_Import")]
        private extern static void actor_attach_to_anchor_Import();

        /// <summary>
        /// Similar with actor_attach_to_socket, but it will find the anchor by its name  
        /// </summary>
        /// <param name="srcId"> Actor Id </param>
        /// <param name="anchorName"> The anchor name </param>
        /// <returns> Whether set successful </returns>
        public static bool actor_attach_to_anchor(int srcId, UTF8String anchorName)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref srcId);
                // No target actor is pushed here, only the source id and the anchor name, so the
                // anchor is found by name alone. The import's success flag is returned.
                stack.Push(anchorName);
                stack.Call(actor_attach_to_anchor_Import, top);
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
