/*
 * Names the native module this partial class imports from and creates a debug graph, returning a
 * success flag and the graph id that the debug_graph_draw calls and clear_debug_graph take.
 */
using CodeGenerator;
using EngineCommon;
using System.Numerics;
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller
{
    [WasmImport(Module = "BELRAVELImportActor")]
    internal partial class BELRAVELImportActor
    {
        [WasmImportLinkage]
        [DllImport("BELRAVELImportActor", EntryPoint = "create_debug_graph_Import")]
        private extern static void create_debug_graph_Import();

        /// <returns> 
        /// bool Execute success
        /// int  The debug graph ID how is used to draw the debug graph.
        /// </returns>
        public static (bool, int) create_debug_graph()
        {
            var stack = UnmanagedMemoryStack.Instance;
            var top = stack.Top;
            try
            {
                stack.Call(create_debug_graph_Import, top);
                // The int is popped first and the bool second, yet they are returned as (bool,
                // int), so the tuple order is the reverse of the read order.
                stack.Pop<int>(out int value0, top);
                stack.Pop<bool>(out bool value1, top);
                return (value1, value0);
            }
            finally
            {
                stack.Top = top;
            }
        }
    }
}
