/*
 * Implements the partial method set_table_dirty: it pushes table type, link id and the dirty flag
 * in that order onto the shared stack, calls the host import, and restores the stack top in
 * finally even if a push or the call throws.
 */
using System.Runtime.InteropServices;
using BELRAVEL.Extension;

namespace ClientCaller;

partial class BELRAVELImportGameConfig
{
    [DllImport("BELRAVELGameConfig", EntryPoint = "set_table_dirty_Import"), WasmImportLinkage]
    private static extern void set_table_dirty_Import();
    internal static partial void set_table_dirty(uint tableType, uint linkId, bool dirty)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref tableType);
            stack.Push(ref linkId);
            stack.Push(ref dirty);
            stack.Call(set_table_dirty_Import, top);
        }
        finally
        {
            stack.Top = top;
        }
    }
}
