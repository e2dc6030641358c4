/*
 * Managed wrappers over host-provided Wasm imports for friend queries, lobby games, payments,
 * animation preparation and procedural geometry. Each import is declared with no parameters and no
 * return value, so arguments and results travel through the shared UnmanagedMemoryStack singleton
 * instead. Each public wrapper saves the stack's Top, pushes its arguments in parameter order,
 * calls the import with that saved Top, and pops any results. It then writes Top back in a finally
 * block, so the stack is left where it started whether the call returns or throws.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CodeGenerator;
using EngineInterface;
using BELRAVEL.Extension;
using EngineCommon;
using System.Collections.Concurrent;
using System.Text.Json;
using Activator = System.Activator;
using ArgumentException = System.ArgumentException;

namespace ClientCaller {
/// <summary>
/// Groups the friend-query imports under one Wasm module name, and the DllImport library name on
/// each extern in this class uses the same string.
/// </summary>
[WasmImport(Module = "BELRAVELImportIM")]
internal class BELRAVELImportIM {

    /// <summary>
    /// EntryPoint uses nameof, so the imported symbol is exactly the method name, and renaming the
    /// extern also renames the import the host has to provide.
    /// </summary>
    [DllImport("BELRAVELImportIM", EntryPoint = nameof(im_abandon_friend_query_Import))]
    [WasmImportLinkage]
    private static extern void im_abandon_friend_query_Import();

    [CppManual]
    public static void im_abandon_friend_query(long requestId) {
        // The saved Top marks where this call's frame begins and is passed unchanged to Call and
        // written back in finally.
        UnmanagedMemoryStack __stack__ = UnmanagedMemoryStack.Instance;
        int __top__ = __stack__.Top;
        try {
            // The request id is the only argument, and nothing is popped afterwards because the
            // wrapper returns void.
            __stack__.Push(ref requestId);
            __stack__.Call(im_abandon_friend_query_Import, __top__);
        }
        finally {
            // Resetting Top here drops everything this call pushed even if Call throws, so the
            // next wrapper starts from the same stack position.
            __stack__.Top = __top__;
        }
    }

    [DllImport("BELRAVELImportIM", EntryPoint = nameof(im_query_friend_list_Import))]
    [WasmImportLinkage]
    private static extern void im_query_friend_list_Import();

    [CppManual]
    public static int im_query_friend_list(long requestId) {
        UnmanagedMemoryStack __stack__ = UnmanagedMemoryStack.Instance;
        int __top__ = __stack__.Top;
        try {
            __stack__.Push(ref requestId);
            __stack__.Call(im_query_friend_list_Import, __top__);
            // The int result is read with the same saved Top only after the import has run, so it
            // must come after Call.
            int _0_;
            __stack__.Pop(out _0_, __top__);
            return _0_;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

}

/// <summary>
/// None of the lobby wrappers push an argument except lobby_leave_and_join_open_game; the rest only
/// call and pop one result.
/// </summary>
[WasmImport(Module = "BELRAVELImportLobby")]
internal class BELRAVELImportLobby {

    [DllImport("BELRAVELImportLobby", EntryPoint = nameof(lobby_get_current_open_game_join_key_Import))]
    [WasmImportLinkage]
    private static extern void lobby_get_current_open_game_join_key_Import();

    [DllImport("BELRAVELImportLobby", EntryPoint = nameof(lobby_get_current_open_game_map_name_Import))]
    [WasmImportLinkage]
    private static extern void lobby_get_current_open_game_map_name_Import();

    [DllImport("BELRAVELImportLobby", EntryPoint = nameof(lobby_get_current_open_game_session_id_Import))]
    [WasmImportLinkage]
    private static extern void lobby_get_current_open_game_session_id_Import();

    [DllImport("BELRAVELImportLobby", EntryPoint = nameof(lobby_leave_and_join_open_game_Import))]
    [WasmImportLinkage]
    private static extern void lobby_leave_and_join_open_game_Import();

    [DllImport("BELRAVELImportLobby", EntryPoint = nameof(lobby_quit_current_game_Import))]
    [WasmImportLinkage]
    private static extern void lobby_quit_current_game_Import();

    [CppManual]
    public static bool lobby_quit_current_game() {
        UnmanagedMemoryStack __stack__ = UnmanagedMemoryStack.Instance;
        int __top__ = __stack__.Top;
        try {
            __stack__.Call(lobby_quit_current_game_Import, __top__);
            bool _0_;
            __stack__.Pop(out _0_, __top__);
            return _0_;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

    [CppManual]
    public static bool lobby_leave_and_join_open_game(UTF8String mapName, UTF8String joinKey) {
        UnmanagedMemoryStack __stack__ = UnmanagedMemoryStack.Instance;
        int __top__ = __stack__.Top;
        try {
            // The import reads arguments by position, so mapName must be pushed before joinKey;
            // swapping these lines would swap the two strings on the native side.
            __stack__.Push(mapName);
            __stack__.Push(joinKey);
            __stack__.Call(lobby_leave_and_join_open_game_Import, __top__);
            bool _0_;
            __stack__.Pop(out _0_, __top__);
            return _0_;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

    [CppManual]
    public static UTF8String lobby_get_current_open_game_map_name() {
        UnmanagedMemoryStack __stack__ = UnmanagedMemoryStack.Instance;
        int __top__ = __stack__.Top;
        try {
            // No arguments are pushed, so the frame holds only what the import leaves for the
            // UTF8String pop below.
            __stack__.Call(lobby_get_current_open_game_map_name_Import, __top__);
            UTF8String _0_;
            __stack__.Pop(out _0_, __top__);
            return _0_;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

    [CppManual]
    public static UTF8String lobby_get_current_open_game_join_key() {
        UnmanagedMemoryStack __stack__ = UnmanagedMemoryStack.Instance;
        int __top__ = __stack__.Top;
        try {
            __stack__.Call(lobby_get_current_open_game_join_key_Import, __top__);
            UTF8String _0_;
            __stack__.Pop(out _0_, __top__);
            return _0_;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

    [CppManual]
    public static long lobby_get_current_open_game_session_id() {
        UnmanagedMemoryStack __stack__ = UnmanagedMemoryStack.Instance;
        int __top__ = __stack__.Top;
        try {
            __stack__.Call(lobby_get_current_open_game_session_id_Import, __top__);
            long _0_;
            __stack__.Pop(out _0_, __top__);
            return _0_;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

}

/// <summary>
/// Payment wrappers follow the same save, push, call, pop and restore sequence as the other import
/// classes.
/// </summary>
[WasmImport(Module = "BELRAVELImportPayment")]
internal class BELRAVELImportPayment {

    [DllImport("BELRAVELImportPayment", EntryPoint = nameof(platform_get_balance_info_Import))]
    [WasmImportLinkage]
    private static extern void platform_get_balance_info_Import();

    [DllImport("BELRAVELImportPayment", EntryPoint = nameof(platform_get_current_balance_Import))]
    [WasmImportLinkage]
    private static extern void platform_get_current_balance_Import();

    [DllImport("BELRAVELImportPayment", EntryPoint = nameof(platform_request_payment_Import))]
    [WasmImportLinkage]
    private static extern void platform_request_payment_Import();

    [CppManual]
    public static bool platform_request_payment(UTF8String productId, UTF8String productName, UTF8String productDesc, int price, UTF8String serverId, UTF8String extra) {
        UnmanagedMemoryStack __stack__ = UnmanagedMemoryStack.Instance;
        int __top__ = __stack__.Top;
        try {
            // Six arguments are pushed in parameter order, and the import reads them by position,
            // so the order here must match its parameter list.
            __stack__.Push(productId);
            __stack__.Push(productName);
            __stack__.Push(productDesc);
            // price is the only value-type argument among the strings and, like every value-type
            // argument in this file, is pushed by ref.
            __stack__.Push(ref price);
            __stack__.Push(serverId);
            __stack__.Push(extra);
            __stack__.Call(platform_request_payment_Import, __top__);
            bool _0_;
            __stack__.Pop(out _0_, __top__);
            return _0_;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

    [CppManual]
    public static long platform_get_current_balance() {
        UnmanagedMemoryStack __stack__ = UnmanagedMemoryStack.Instance;
        int __top__ = __stack__.Top;
        try {
            __stack__.Call(platform_get_current_balance_Import, __top__);
            long _0_;
            __stack__.Pop(out _0_, __top__);
            return _0_;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

    [CppManual]
    public static (bool, long, long) platform_get_balance_info() {
        UnmanagedMemoryStack __stack__ = UnmanagedMemoryStack.Instance;
        int __top__ = __stack__.Top;
        try {
            __stack__.Call(platform_get_balance_info_Import, __top__);
            // Three results are popped in the order long, long, bool, and changing that order or
            // those types would read the wrong bytes.
            long _0_;
            __stack__.Pop(out _0_, __top__);
            long _1_;
            __stack__.Pop(out _1_, __top__);
            bool _2_;
            __stack__.Pop(out _2_, __top__);
            // The tuple is built in reverse of pop order, so the bool popped last becomes the
            // first element and the first long popped becomes the third.
            return (_2_, _1_, _0_);
        }
        finally {
            __stack__.Top = __top__;
        }
    }

}

[WasmImport(Module = "BELRAVELImportPieAnimationPreparation")]
[CppAutoBind(IncludeCode = "#include <Wasm/InterfaceDefinition/ClientInterfaceDefinition/PieAnimationPreparationImpl.inl>")]
internal class BELRAVELImportPieAnimationPreparation {

    [DllImport("BELRAVELImportPieAnimationPreparation", EntryPoint = nameof(Request_Import))]
    [WasmImportLinkage]
    private static extern void Request_Import();

    /// <summary>
    /// The bind expression has four placeholders, as many as the method has parameters, and the
    /// return attribute describes the C++ result as a UTF8String, matching the value popped below.
    /// </summary>
    [CppBind(Expression = "RequestPieAnimationPreparationNative(env, $0, $1, $2, $3)")]
    [return: WasmCppReturn(CppReturnKind.UTF8String)]
    public static UTF8String Request(UTF8String modelPrefabPath, UTF8String sourceAnimationPath, bool force, bool query) {
        UnmanagedMemoryStack __stack__ = UnmanagedMemoryStack.Instance;
        int __top__ = __stack__.Top;
        try {
            __stack__.Push(modelPrefabPath);
            __stack__.Push(sourceAnimationPath);
            // The two bools follow the two strings, keeping the push order the same as the
            // parameter order.
            __stack__.Push(ref force);
            __stack__.Push(ref query);
            __stack__.Call(Request_Import, __top__);
            UTF8String _0_;
            __stack__.Pop(out _0_, __top__);
            return _0_;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

}

/// <summary>
/// The geometry wrappers push request and input bytes as ReadOnlySpan values and push each
/// ArrayView buffer by ref; the v2 methods insert input and limits right after request.
/// </summary>
[WasmImport(Module = "BELRAVELImportProceduralGeometry")]
internal class BELRAVELImportProceduralGeometry {

    [DllImport("BELRAVELImportProceduralGeometry", EntryPoint = nameof(procedural_geometry_create_model_Import))]
    [WasmImportLinkage]
    private static extern void procedural_geometry_create_model_Import();

    [DllImport("BELRAVELImportProceduralGeometry", EntryPoint = nameof(procedural_geometry_create_model_v2_Import))]
    [WasmImportLinkage]
    private static extern void procedural_geometry_create_model_v2_Import();

    [DllImport("BELRAVELImportProceduralGeometry", EntryPoint = nameof(procedural_geometry_fill_Import))]
    [WasmImportLinkage]
    private static extern void procedural_geometry_fill_Import();

    [DllImport("BELRAVELImportProceduralGeometry", EntryPoint = nameof(procedural_geometry_fill_v2_Import))]
    [WasmImportLinkage]
    private static extern void procedural_geometry_fill_v2_Import();

    [DllImport("BELRAVELImportProceduralGeometry", EntryPoint = nameof(procedural_geometry_query_Import))]
    [WasmImportLinkage]
    private static extern void procedural_geometry_query_Import();

    [DllImport("BELRAVELImportProceduralGeometry", EntryPoint = nameof(procedural_geometry_query_v2_Import))]
    [WasmImportLinkage]
    private static extern void procedural_geometry_query_v2_Import();

    public static int procedural_geometry_query(ReadOnlySpan<byte> request, ArrayView<byte> outResult) {
        var __stack__ = UnmanagedMemoryStack.Instance;
        var __top__ = __stack__.Top;
        try {
            __stack__.Push(request);
            // outResult is the last argument pushed, and the int result is popped only after the
            // import returns.
            __stack__.Push(ref outResult);
            __stack__.Call(procedural_geometry_query_Import, __top__);
            int __result__;
            __stack__.Pop(out __result__, __top__);
            return __result__;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

    public static int procedural_geometry_fill(ReadOnlySpan<byte> request, ArrayView<System.Numerics.Vector3> positions, ArrayView<uint> indices, ArrayView<System.Numerics.Vector3> normals, ArrayView<System.Numerics.Vector2> texCoords, ArrayView<System.Numerics.Vector4> tangents, ArrayView<byte> outResult) {
        var __stack__ = UnmanagedMemoryStack.Instance;
        var __top__ = __stack__.Top;
        try {
            // Seven pushes in parameter order: request, then positions, indices, normals,
            // texCoords and tangents, then outResult; reordering any of them changes what the
            // import reads in each position.
            __stack__.Push(request);
            __stack__.Push(ref positions);
            __stack__.Push(ref indices);
            __stack__.Push(ref normals);
            __stack__.Push(ref texCoords);
            __stack__.Push(ref tangents);
            __stack__.Push(ref outResult);
            __stack__.Call(procedural_geometry_fill_Import, __top__);
            int __result__;
            __stack__.Pop(out __result__, __top__);
            return __result__;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

    /// <summary>
    /// Takes the same two arguments as procedural_geometry_query but pops a NativePtr instead of an
    /// int.
    /// </summary>
    public static NativePtr procedural_geometry_create_model(ReadOnlySpan<byte> request, ArrayView<byte> outResult) {
        var __stack__ = UnmanagedMemoryStack.Instance;
        var __top__ = __stack__.Top;
        try {
            __stack__.Push(request);
            __stack__.Push(ref outResult);
            __stack__.Call(procedural_geometry_create_model_Import, __top__);
            NativePtr __result__;
            __stack__.Pop(out __result__, __top__);
            return __result__;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

    public static int procedural_geometry_query_v2(ReadOnlySpan<byte> request, ReadOnlySpan<byte> input, ArrayView<byte> limits, ArrayView<byte> outResult) {
        var __stack__ = UnmanagedMemoryStack.Instance;
        var __top__ = __stack__.Top;
        try {
            // Same as procedural_geometry_query except that input and limits sit between request
            // and outResult.
            __stack__.Push(request);
            __stack__.Push(input);
            __stack__.Push(ref limits);
            __stack__.Push(ref outResult);
            __stack__.Call(procedural_geometry_query_v2_Import, __top__);
            int __result__;
            __stack__.Pop(out __result__, __top__);
            return __result__;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

    public static int procedural_geometry_fill_v2(ReadOnlySpan<byte> request, ReadOnlySpan<byte> input, ArrayView<byte> limits, ArrayView<System.Numerics.Vector3> positions, ArrayView<uint> indices, ArrayView<System.Numerics.Vector3> normals, ArrayView<System.Numerics.Vector2> uv0, ArrayView<System.Numerics.Vector4> tangents, ArrayView<uint> groups, ArrayView<byte> outResult) {
        var __stack__ = UnmanagedMemoryStack.Instance;
        var __top__ = __stack__.Top;
        try {
            // Compared with procedural_geometry_fill, this adds input and limits after request and
            // a groups buffer just before outResult, and passes the texture coordinate buffer as
            // uv0.
            __stack__.Push(request);
            __stack__.Push(input);
            __stack__.Push(ref limits);
            __stack__.Push(ref positions);
            __stack__.Push(ref indices);
            __stack__.Push(ref normals);
            __stack__.Push(ref uv0);
            __stack__.Push(ref tangents);
            __stack__.Push(ref groups);
            __stack__.Push(ref outResult);
            __stack__.Call(procedural_geometry_fill_v2_Import, __top__);
            int __result__;
            __stack__.Pop(out __result__, __top__);
            return __result__;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

    public static NativePtr procedural_geometry_create_model_v2(ReadOnlySpan<byte> request, ReadOnlySpan<byte> input, ArrayView<byte> limits, ArrayView<byte> outResult) {
        var __stack__ = UnmanagedMemoryStack.Instance;
        var __top__ = __stack__.Top;
        try {
            // Pushes the same four arguments in the same order as procedural_geometry_query_v2 but
            // pops a NativePtr result.
            __stack__.Push(request);
            __stack__.Push(input);
            __stack__.Push(ref limits);
            __stack__.Push(ref outResult);
            __stack__.Call(procedural_geometry_create_model_v2_Import, __top__);
            NativePtr __result__;
            __stack__.Pop(out __result__, __top__);
            return __result__;
        }
        finally {
            __stack__.Top = __top__;
        }
    }

}

}
