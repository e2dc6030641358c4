/*
 * Passes the host's friend list responses to FriendListArrived subscribers as the request id and
 * the payload decoded to a string.
 */
using System;

namespace ClientCaller
{
    [CodeGenerator.WasmExport(Prefix="BELRAVEL")]
    internal class WasmIMEvents
    {
        public static event Action<long, string>? FriendListArrived;

        [CodeGenerator.WasmExport]
        public static void on_friend_list_response(long requestId, EngineCommon.UTF8String payload)
        {
            FriendListArrived?.Invoke(requestId, payload.ToString());
        }
    }
}
