/*
 * Wraps the two native modules, lobby and payment, as static methods, and passes arguments and
 * results through the shared UnmanagedMemoryStack instead of through native parameters. Each
 * wrapper follows the same order. It records the stack's Top as the start of its frame, pushes its
 * arguments in declared order, and invokes the parameterless extern import with that frame start.
 * It then pops each result relative to the same position. In a finally block it sets Top back to
 * the recorded value. Every wrapper uses the one UnmanagedMemoryStack.Instance, so each call must
 * leave Top where it found it, or the next call's frame would start at the wrong place.
 */
using CodeGenerator;
using EngineCommon;
using EngineCommon.Interfaces;
using EngineCommon.NativeMemory;
using System.Runtime.InteropServices;
using NativeEngine;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using BELRAVEL.Interface;
using BELRAVEL.Extension;
using BELRAVEL.EngineExtension;
using BELRAVEL.Pdb;
using BELRAVEL.ManagedCode;
using System.Buffers;
using System.Text.Json;
using System.Text.Json.Serialization;
using ClientCaller;

namespace ClientCaller
{
    #pragma warning disable 1591

    /// <summary>
    ///Class <c>BELRAVELImportLobby</c>
    ///</summary>
    [WasmImport(Module="BELRAVELImportLobby")]
    internal class BELRAVELImportLobby 
    {
        /// <summary>
        /// Each extern entry point takes and returns nothing at the native boundary, because the
        /// data moves through UnmanagedMemoryStack. Calling one directly skips the push, pop and
        /// Top reset that its public wrapper performs.
        /// </summary>
        [DllImport("BELRAVELImportLobby", EntryPoint="lobby_get_current_open_game_join_key_Import")]
        [WasmImportLinkage]
        private static extern void lobby_get_current_open_game_join_key_Import();
    
        [DllImport("BELRAVELImportLobby", EntryPoint="lobby_get_current_open_game_map_name_Import")]
        [WasmImportLinkage]
        private static extern void lobby_get_current_open_game_map_name_Import();
    
        [DllImport("BELRAVELImportLobby", EntryPoint="lobby_get_current_open_game_session_id_Import")]
        [WasmImportLinkage]
        private static extern void lobby_get_current_open_game_session_id_Import();
    
        [DllImport("BELRAVELImportLobby", EntryPoint="lobby_leave_and_join_open_game_Import")]
        [WasmImportLinkage]
        private static extern void lobby_leave_and_join_open_game_Import();
    
        [DllImport("BELRAVELImportLobby", EntryPoint="lobby_quit_current_game_Import")]
        [WasmImportLinkage]
        private static extern void lobby_quit_current_game_Import();
    
        /// <summary>
        ///Function <c>lobby_quit_current_game</c>
        ///</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("", "IDE1006", Justification="It is directly mapped to engine interface.")]
        [CppManual]
        public static bool lobby_quit_current_game() {
            // The same UnmanagedMemoryStack.Instance is used by every wrapper in both classes, so
            // the stack's state is shared between calls.
            var stackAllocator = UnmanagedMemoryStack.Instance;
            // This records the frame start, which is the position Call and Pop are given and the
            // value Top is restored to in finally.
            int onFunctionCallPos = stackAllocator.Top;
            try {
                // The frame start is passed along so the call can locate this call's frame. No
                // arguments are pushed for this function, so the frame is empty on entry.
                stackAllocator.Call(lobby_quit_current_game_Import, onFunctionCallPos);
                bool result = default;
                // The bool result is popped relative to the same frame start passed to Call.
                stackAllocator.Pop(out result, onFunctionCallPos);
                return result;
            } finally {
                // This runs even when Call or Pop throws, so a failed call cannot leave pushed
                // data on the shared stack for the next wrapper.
                stackAllocator.Top = onFunctionCallPos;
            }
        }
    
        /// <summary>
        ///Function <c>lobby_leave_and_join_open_game</c>
        ///</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("", "IDE1006", Justification="It is directly mapped to engine interface.")]
        [CppManual]
        public static bool lobby_leave_and_join_open_game(UTF8String mapName, UTF8String joinKey) {
            var stackAllocator = UnmanagedMemoryStack.Instance;
            int onFunctionCallPos = stackAllocator.Top;
            try {
                // The push order is mapName, then joinKey, and it has to match the order the
                // native side reads them. Swapping these two lines would silently exchange the
                // values.
                stackAllocator.Push(mapName);
                stackAllocator.Push(joinKey);
                // Both strings were pushed above onFunctionCallPos, so the frame passed here
                // begins just below mapName.
                stackAllocator.Call(lobby_leave_and_join_open_game_Import, onFunctionCallPos);
                bool result = default;
                stackAllocator.Pop(out result, onFunctionCallPos);
                return result;
            } finally {
                stackAllocator.Top = onFunctionCallPos;
            }
        }
    
        /// <summary>
        ///Function <c>lobby_get_current_open_game_map_name</c>
        ///</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("", "IDE1006", Justification="It is directly mapped to engine interface.")]
        [CppManual]
        public static UTF8String lobby_get_current_open_game_map_name() {
            var stackAllocator = UnmanagedMemoryStack.Instance;
            int onFunctionCallPos = stackAllocator.Top;
            try {
                // No arguments are pushed, so only the UTF8String result comes back in the frame.
                stackAllocator.Call(lobby_get_current_open_game_map_name_Import, onFunctionCallPos);
                UTF8String result = default;
                // The string is popped while Top is still above the frame start, before finally
                // lowers Top.
                stackAllocator.Pop(out result, onFunctionCallPos);
                return result;
            } finally {
                stackAllocator.Top = onFunctionCallPos;
            }
        }
    
        /// <summary>
        ///Function <c>lobby_get_current_open_game_join_key</c>
        ///</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("", "IDE1006", Justification="It is directly mapped to engine interface.")]
        [CppManual]
        public static UTF8String lobby_get_current_open_game_join_key() {
            var stackAllocator = UnmanagedMemoryStack.Instance;
            int onFunctionCallPos = stackAllocator.Top;
            try {
                // This has the same shape as the map-name getter. Only the import differs.
                stackAllocator.Call(lobby_get_current_open_game_join_key_Import, onFunctionCallPos);
                UTF8String result = default;
                stackAllocator.Pop(out result, onFunctionCallPos);
                return result;
            } finally {
                stackAllocator.Top = onFunctionCallPos;
            }
        }
    
        /// <summary>
        ///Function <c>lobby_get_current_open_game_session_id</c>
        ///</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("", "IDE1006", Justification="It is directly mapped to engine interface.")]
        [CppManual]
        public static long lobby_get_current_open_game_session_id() {
            var stackAllocator = UnmanagedMemoryStack.Instance;
            int onFunctionCallPos = stackAllocator.Top;
            try {
                // The session id comes back as a 64-bit long and is popped with the long overload
                // of Pop.
                stackAllocator.Call(lobby_get_current_open_game_session_id_Import, onFunctionCallPos);
                long result = default;
                stackAllocator.Pop(out result, onFunctionCallPos);
                return result;
            } finally {
                stackAllocator.Top = onFunctionCallPos;
            }
        }
    }

    /// <summary>
    ///Class <c>BELRAVELImportPayment</c>
    ///</summary>
    [WasmImport(Module="BELRAVELImportPayment")]
    internal class BELRAVELImportPayment 
    {
        /// <summary>
        /// These are payment-module entry points. They use the same stack-based calling pattern as
        /// the lobby imports above.
        /// </summary>
        [DllImport("BELRAVELImportPayment", EntryPoint="platform_get_balance_info_Import")]
        [WasmImportLinkage]
        private static extern void platform_get_balance_info_Import();
    
        [DllImport("BELRAVELImportPayment", EntryPoint="platform_get_current_balance_Import")]
        [WasmImportLinkage]
        private static extern void platform_get_current_balance_Import();
    
        [DllImport("BELRAVELImportPayment", EntryPoint="platform_request_payment_Import")]
        [WasmImportLinkage]
        private static extern void platform_request_payment_Import();
    
        /// <summary>
        ///Function <c>platform_request_payment</c>
        ///</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("", "IDE1006", Justification="It is directly mapped to engine interface.")]
        [CppManual]
        public static bool platform_request_payment(UTF8String productId, UTF8String productName, UTF8String productDesc, int price, UTF8String serverId, UTF8String extra) {
            var stackAllocator = UnmanagedMemoryStack.Instance;
            int onFunctionCallPos = stackAllocator.Top;
            try {
                // The six arguments are pushed in declared order, productId first and extra last.
                // The native side depends on this exact sequence.
                stackAllocator.Push(productId);
                stackAllocator.Push(productName);
                stackAllocator.Push(productDesc);
                // The int price goes through the generic by-ref Push<int>, while the string
                // arguments use the UTF8String overload.
                stackAllocator.Push<int>(ref price);
                stackAllocator.Push(serverId);
                stackAllocator.Push(extra);
                // The frame passed here holds five strings and one int, all above
                // onFunctionCallPos.
                stackAllocator.Call(platform_request_payment_Import, onFunctionCallPos);
                bool result = default;
                stackAllocator.Pop(out result, onFunctionCallPos);
                return result;
            } finally {
                stackAllocator.Top = onFunctionCallPos;
            }
        }
    
        /// <summary>
        ///Function <c>platform_get_current_balance</c>
        ///</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("", "IDE1006", Justification="It is directly mapped to engine interface.")]
        [CppManual]
        public static long platform_get_current_balance() {
            var stackAllocator = UnmanagedMemoryStack.Instance;
            int onFunctionCallPos = stackAllocator.Top;
            try {
                // The balance comes back as a single long, with no arguments pushed first.
                stackAllocator.Call(platform_get_current_balance_Import, onFunctionCallPos);
                long result = default;
                stackAllocator.Pop(out result, onFunctionCallPos);
                return result;
            } finally {
                stackAllocator.Top = onFunctionCallPos;
            }
        }
    
        /// <summary>
        ///Function <c>platform_get_balance_info</c>
        ///</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("", "IDE1006", Justification="It is directly mapped to engine interface.")]
        [CppManual]
        public static (bool, long, long) platform_get_balance_info() {
            var stackAllocator = UnmanagedMemoryStack.Instance;
            int onFunctionCallPos = stackAllocator.Top;
            try {
                // Three results come back in one frame: a bool and two longs.
                stackAllocator.Call(platform_get_balance_info_Import, onFunctionCallPos);
                long result2 = default;
                // The results are popped last-first. The third tuple element comes off the stack
                // first, then the second, then the bool. For example, if the frame ends with
                // false, 10, 20, then result2 gets 20, result1 gets 10, and result0 gets false.
                stackAllocator.Pop(out result2, onFunctionCallPos);
                long result1 = default;
                stackAllocator.Pop(out result1, onFunctionCallPos);
                bool result0 = default;
                stackAllocator.Pop(out result0, onFunctionCallPos);
                
                // The tuple is rebuilt in the original order, so callers see (bool, long, long)
                // despite the reversed pops.
                return (result0, result1, result2);
            } finally {
                // Top is restored even if one of the three pops throws partway through.
                stackAllocator.Top = onFunctionCallPos;
            }
        }
    }

}
