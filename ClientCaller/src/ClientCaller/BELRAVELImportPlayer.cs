/*
 * Queries the host for player data: the info record for a slot, the local player's slot and the
 * local player's user id. Each wrapper saves the shared stack top, pushes any argument, calls the
 * import, pops the result with the saved top as floor, and restores the top in finally.
 */
using System.Runtime.InteropServices;
using CodeGenerator;
using BELRAVEL.Extension;

namespace ClientCaller;

[WasmImport(Module = "BELRAVELImportPlayer")]
internal class BELRAVELImportPlayer
{
    [DllImport("BELRAVELImportPlayer", EntryPoint = "get_player_info_Import"), WasmImportLinkage]
    private static extern void get_player_info_Import();
    /// <summary>
    /// Null when the host has no info for the slot.
    /// </summary>
    public static PlayerInfoWasm get_player_info(int playerId)
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Push(ref playerId);
            stack.Call(get_player_info_Import, top);
            stack.Pop(out PlayerInfoWasm returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportPlayer", EntryPoint = "get_my_player_slot_Import"), WasmImportLinkage]
    private static extern void get_my_player_slot_Import();
    public static int get_my_player_slot()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Call(get_my_player_slot_Import, top);
            // Pops four bytes; Pop will not move below top, so if fewer than four bytes sit above
            // the frame start it throws underflow.
            stack.Pop(out int returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }

    [DllImport("BELRAVELImportPlayer", EntryPoint = "get_my_player_info_Import"), WasmImportLinkage]
    private static extern void get_my_player_info_Import();
    /// <summary>
    /// The local player's user id.
    /// </summary>
    public static long get_my_player_info()
    {
        var stack = UnmanagedMemoryStack.Instance;
        var top = stack.Top;
        try
        {
            stack.Call(get_my_player_info_Import, top);
            // Eight bytes for the long, under the same floor rule as the int pops.
            stack.Pop(out long returnValue, top);
            return returnValue;
        }
        finally
        {
            stack.Top = top;
        }
    }
}
