/*
 * Clears a debug graph by id via the native import; the id is the int returned by
 * create_debug_graph, which the debug_graph_draw calls also take.
 */
using EngineCommon;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "clear_debug_graph_Import")]
        private extern static void clear_debug_graph_Import();

        /// <summary>
        /// clear the debug graph by its ID
        /// </summary>
        /// <param name="graphId"> ID of debug graph </param>
        public static void clear_debug_graph(int graphId)
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Push(ref graphId);
                // No result is read, so clearing an unknown id gives the caller no signal.
                stack.Call(clear_debug_graph_Import, top);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
