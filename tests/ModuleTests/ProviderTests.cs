/*
 * Drives each provider that Module.Start registers through EngineServices.Get, with the engine
 * side answered by handler tables passed to Module.With. Each handler reads the import's arguments
 * in the order the provider writes them and pushes answers with Return, and many answers are built
 * from those arguments, so a swapped or dropped argument changes the asserted value. Exports are
 * driven with Engine.CallExport to check that events reach subscribers, and Engine.Calls is read
 * to see which imports a call reached. The later tests call the single-result, batch and limits
 * codecs directly with hand-built structs, pinning which malformed field yields which error code,
 * field and actual value.
 */
using System.Globalization;
using System.Runtime.InteropServices;
using ClientCaller;
using ClientInterfaceDefinition.Service;
using EngineHost;
using EngineInterface.BaseInterface;
using EngineInterface.BaseType;
using EngineInterface.ProceduralGeometry;
using GameCore;
using InterfaceDefinitionCommon;
using InterfaceDefinitionCommon.ProceduralGeometry;
using Microsoft.Extensions.Logging;
using BC = InterfaceDefinitionCommon.ProceduralGeometry.ProceduralGeometryBatchCodec;
using R = InterfaceDefinitionCommon.ProceduralGeometryNativeBatchResult;

namespace ModuleTests;

/// <summary>
/// The providers the start registers, reached through EngineServices as game code reaches
/// them and answered by the engine stand-in; then the codec and logger rules they rest on.
/// </summary>
public unsafe class ProviderTests
{
    /// <summary>
    /// Lets a batch-result case change fields of a local copy in place. The copy comes from Ok(3)
    /// and is written out only after the edit, so each case differs from a well-formed result by
    /// exactly what it sets.
    /// </summary>
    private delegate void Edit(ref R r);

    /// <summary>
    /// Calls Module.Start before every lookup so any test can begin with a provider. The ! assumes
    /// the service is registered, so a missing registration surfaces as a null reference in the
    /// test.
    /// </summary>
    private static T S<T>() where T : class { Module.Start(); return EngineServices.Get<T>()!; }

    /// <summary>An ArrayView&lt;byte&gt; argument (address, count, padding) as the bytes it points at.</summary>
    private static Span<byte> View(ImportArgs a)
    {
        // The parts are read in the order the view is laid out in the argument stream: a 64-bit
        // address first, then the byte count.
        ulong address = a.Read<ulong>();
        int count = a.Read<int>();
        // The padding word is read and dropped so the next argument starts at the right offset;
        // skipping it would shift every later read by four bytes.
        a.Read<int>();
        // The span aliases the memory the provider passed, so a MemoryMarshal.Write through it is
        // what the provider reads back as the engine's answer.
        return new Span<byte>((void*)address, count);
    }

    /// <summary>A well-formed triangle batch result of v vertices and v indices in one group.</summary>
    private static R Ok(int v) => new() { VertexCount = v, IndexCount = v, GroupCount = 1, StreamMask = 0x3F,
        CpuBytes = 52L * v + 8, BoundsValid = 1, MaxX = 1, MaxY = 1, MaxZ = 1 };

    [Fact]
    public void PlatformAsksTheEngine()
    {
        // Each argument is weighted so that order matters: 1040 - 720 + 2*100 + 3*10 + 4 = 554,
        // and the provider must return the pushed value unchanged. Swapping any two arguments
        // gives a different sum.
        Module.With(new() { ["SetWindowMode_Import"] = a => a.Return(a.Read<int>() - a.Read<int>() + a.Read<int>() * 100 + a.Read<int>() * 10 + a.Read<int>()) },
            () => Assert.Equal(1040 - 720 + 234, S<IClientPlatformProvider>().SetWindowMode(1040, 720, 2, 3, 4)));
    }

    [Fact]
    public void EnvironmentSendsNativeCultureNamesAndLogUploads()
    {
        // Starts empty; the set handler overwrites it with exactly the text the provider sent, and
        // the get handler returns that text.
        string lang = "";
        Module.With(new()
        {
            ["set_localization_language_Import"] = a => lang = a.ReadString(),
            ["get_localization_language_Import"] = a => a.ReturnUtf8(lang),
            ["request_client_log_upload_Import"] = a => a.Return(a.ReadString() == "p7"),
            // The engine leaves power state, seconds left and percent, the percent on top.
            ["get_power_info_Import"] = a => { a.Return((int)ClientPowerState.Charging); a.Return(90); a.Return(40); },
            // Present, level, level min and max, health, temperature, the temperature on top.
            ["get_battery_info_Import"] = a => { foreach (int v in new[] { 1, 80, 0, 100, 2, 315 }) a.Return(v); },
        }, () =>
        {
            var env = S<IClientEnvironmentProvider>();
            env.SetLocalizationCulture(CultureInfo.GetCultureInfo("zh-CN"));
            // The culture goes to the engine as "zh_CN", with an underscore, and the name read
            // back is turned into a culture again, so "zh-CN" comes out.
            Assert.Equal(("zh_CN", "zh-CN"), (lang, env.GetLocalizationCulture().Name));
            Assert.True(env.RequestClientLogUpload("p7"));
            // The three pushed values come back as 40 percent, a TimeSpan of 90 seconds and
            // Charging.
            var power = env.GetPowerInfo();
            Assert.Equal((40, TimeSpan.FromSeconds(90), ClientPowerState.Charging), (power.BatteryPercent, power.TimeRemaining, power.State));
            // The expected record fixes how the provider turns the six pushed battery values (1,
            // 80, 0, 100, 2, 315) into a ClientBatteryInfo; changing that mapping fails this line.
            Assert.Equal(new ClientBatteryInfo(80, 100, -1, 315, ClientBatteryStatus.Unknown, ClientBatteryHealth.Dead), env.GetBatteryInfo());
        });
    }

    [Fact]
    public void SettingsKeepTheDeviceStoreApart()
    {
        // Keyed by name plus the boolean flag the provider sends, so the same name under the two
        // flag values is two separate entries.
        var store = new Dictionary<string, string>();
        // Reads the name and then the flag, the same order the set handler reads them after the
        // value.
        string Key(ImportArgs a) => $"{a.ReadString()}/{a.Read<bool>()}";
        Module.With(new()
        {
            ["settings_set_string_Import"] = a => { string k = a.ReadString(), v = a.ReadString(); store[$"{k}/{a.Read<bool>()}"] = v; },
            ["settings_has_string_Import"] = a => a.Return(store.ContainsKey(Key(a))),
            ["settings_get_string_Import"] = a => a.ReturnUtf8(store[Key(a)]),
        }, () =>
        {
            var settings = S<IClientSettingsProvider>();
            settings.SetString("name", "ann", 1);
            Assert.True(settings.TryGetString("name", 1, out string device));
            // Scope 2 sends a different flag from scope 1, so has_string finds no entry,
            // TryGetString is false and its out string is null.
            Assert.False(settings.TryGetString("name", 2, out string user));
            Assert.Equal(("ann", null), (device, user));
        });
    }

    [Fact]
    public void ArgsAnswerTheCapabilityVersionThemselves()
    {
        Module.With(new() { ["get_argv_Import"] = a => a.ReturnUtf8("v:" + a.ReadString()) }, () =>
        {
            var args = S<IClientArgProvider>();
            const string capability = "belravel_client_capability_version";
            // The capability name is answered inside the provider as "12" with HasArg true; the
            // empty Engine.Calls on the next line shows the engine was never asked.
            Assert.Equal(("12", true), (args.GetArg(capability), args.HasArg(capability)));
            Assert.Empty(Engine.Calls);
            // Any other name goes to get_argv, whose handler prefixes "v:". HasArg still reads
            // false for "map", so presence is not inferred from GetArg returning text.
            Assert.Equal(("v:map", false), (args.GetArg("map"), args.HasArg("map")));
        });
    }

    [Fact]
    public void LobbyJoinsReadsBackAndQuitsTheOpenGame()
    {
        (string map, string key) game = ("", "");
        // The handlers keep one open game: join stores map and key, the two getters read them
        // back, and quit reports whether a map was set before clearing both.
        Module.With(new()
        {
            ["lobby_leave_and_join_open_game_Import"] = a => { game = (a.ReadString(), a.ReadString()); a.Return(true); },
            ["lobby_get_current_open_game_map_name_Import"] = a => a.ReturnUtf8(game.map),
            ["lobby_get_current_open_game_join_key_Import"] = a => a.ReturnUtf8(game.key),
            ["lobby_quit_current_game_Import"] = a => { a.Return(game.map != ""); game = ("", ""); },
        }, () =>
        {
            var lobby = S<ILobbyProvider>();
            Assert.True(lobby.LeaveAndJoinOpenGame(new OpenGameRef("arena", "k1")));
            Assert.True(lobby.TryGetCurrentOpenGameRef(out var open));
            Assert.Equal(new OpenGameRef("arena", "k1"), open);  // session id 0: none
            Assert.True(S<IQuitCurrentGameProvider>().QuitCurrentGame());
            // After quit, both getters return empty strings, and TryGetCurrentOpenGameRef reports
            // false for that.
            Assert.False(lobby.TryGetCurrentOpenGameRef(out _));
        });
    }

    [Fact]
    public void PaymentIsUnpaidUnlessTheEngineAnswers()
    {
        // Taken before either Module.With block, so the same provider object is exercised first
        // with no handlers and then with them.
        var pay = S<IPaymentProvider>();
        Module.With(new(), () =>
        {
            // With an empty handler table the request is false and the balance is 0, not null.
            Assert.False(pay.RequestPayment("gem", "Gem", "d", 100, "s1", ""));
            Assert.Equal(0, pay.GetCurrentBalance());
        });
        // Here -1 stands for no payment yet; the balance handler pushes it as is.
        long paid = -1;
        Module.With(new()
        {
            ["platform_request_payment_Import"] = a => { a.ReadString(); a.ReadString(); a.ReadString(); paid = a.Read<int>(); a.Return(a.ReadString() == "s1"); },
            ["platform_get_current_balance_Import"] = a => a.Return(paid),
        }, () =>
        {
            // An engine balance of -1 comes back as null, unlike the 0 seen above with no handler.
            Assert.Null(pay.GetCurrentBalance());
            // The handler skips item, name and description, takes the amount 100 from the int, and
            // succeeds only when the next string is "s1"; the last string is never read.
            Assert.True(pay.RequestPayment("gem", "Gem", "d", 100, "s1", ""));
            Assert.Equal(100, pay.GetCurrentBalance());
        });
    }

    [Fact]
    public void RewardedVideoIsNotCompletedUnlessTheEngineSaysSo()
    {
        // The handler answers with the byte length of the id span; "a" is one byte, so it answers
        // 1.
        var ad = S<IAdPlaybackProvider>();
        // Outside Module.With the result is RequestFailed.
        Assert.Equal(RewardedVideoAdPlaybackResult.RequestFailed, ad.ShowRewardedVideo("a"));
        Module.With(new() { ["platform_show_rewarded_video_Import"] = a => a.Return(a.ReadSpan().Length) },  // 1 = completed
            () => Assert.Equal(RewardedVideoAdPlaybackResult.Completed, ad.ShowRewardedVideo("a")));
    }

    [Fact]
    public void FriendQueryThenTheEngineResponseThroughItsExport()
    {
        var friends = S<IFriendProvider>();
        var got = new List<string>();
        // Each snapshot is flattened to "id valid list", with every friend as id:name:status, so
        // one string covers the request id, the validity and the contents.
        Action<long, FriendListSnapshot> onList = (id, s) =>
            got.Add($"{id} {s.IsValid} {string.Join(",", s.Friends.Select(f => $"{f.UserId}:{f.Name}:{f.OnlineStatus}"))}");
        friends.FriendListArrived += onList;
        try
        {
            // The query succeeds with 0 for any positive request id, so 7 gets Accepted.
            Module.With(new() { ["im_query_friend_list_Import"] = a => a.Return(a.Read<long>() > 0 ? 0 : 2) }, () =>
            {
                Assert.Equal(FriendQuerySendResult.Accepted, friends.QueryFriendList(7));
                // The response arrives through the export, not through the query's return: status
                // 1 in the JSON comes out as Busy, and the string id "12" comes out as user 12.
                Engine.CallExport("BELRAVEL_on_friend_list_response_export", 7L, "{\"friends\":[{\"id\":\"12\",\"name\":\"Ann\",\"status\":1}]}");
                // An entry missing its fields makes the whole snapshot invalid with an empty
                // friend list; id 8 was never queried and still reaches the handler.
                Engine.CallExport("BELRAVEL_on_friend_list_response_export", 8L, "{\"friends\":[{}]}");
            });
        }
        finally { friends.FriendListArrived -= onList; }
        // The empty part after "8 False" is the joined empty friend list.
        Assert.Equal(["7 True 12:Ann:Busy", "8 False "], got);
    }

    [Fact]
    public void NativeCacheMarksTheTableDirty()
    {
        Module.With(new(), () =>
        {
            var cache = S<IGameDataNativeCacheProvider>();
            // Kind Actor goes out as table 4, and id -1 is sent as the same 32 bits read unsigned,
            // which is uint.MaxValue.
            cache.SetNativeCacheRefresh(GameDataNativeCacheKind.Actor, -1, true);
            ImportCall call = Assert.Single(Engine.Calls);
            // The only recorded call is decoded from its raw argument bytes, in the order the
            // provider wrote them.
            var a = new ImportArgs(call.Args);
            Assert.Equal(("set_table_dirty_Import", 4u, uint.MaxValue, true), (call.Entry, a.Read<uint>(), a.Read<uint>(), a.Read<bool>()));
            // An undefined kind throws before any import is made, so the call count stays at one.
            Assert.Throws<ArgumentOutOfRangeException>(() => cache.SetNativeCacheRefresh((GameDataNativeCacheKind)9, 1, true));
            Assert.Single(Engine.Calls);
        });
    }

    [Fact]
    public void PieAnimationPreparationRequest()
    {
        // The answer echoes both strings and both flags in the order they were read, so swapped
        // strings or flags change the text.
        Module.With(new() { ["Request_Import"] = a => a.ReturnUtf8($"{a.ReadString()}+{a.ReadString()} {a.Read<bool>()} {a.Read<bool>()}") },
            () => Assert.Equal("m.prefab+a.ani True False", S<IPieAnimationPreparationProvider>().Request("m.prefab", "a.ani", true, false)));
    }

    [Fact]
    public void SkillTestObserverSeesActorEventsAndOwnership()
    {
        var seen = new List<string>();
        // The ownership check is true only when parent is one more than local: 3 and 4 pass, 3 and
        // 5 fail. The observer lives in static fields of WasmEvents, so the finally clears both by
        // hand.
        S<ISkillTestSequenceActorProvider>().Observe((id, msg, handle, start) => { seen.Add($"{id} {msg} {handle} {start}"); return true; },
            (local, parent) => local + 1 == parent);
        try
        {
            // The actor event reaches the observer with id, message, handle and start flag
            // unchanged.
            Engine.CallExport("BELRAVEL_on_actor_event_export", 5, "HitResult", 9u, true);
            Assert.Equal(["5 HitResult 9 True"], seen);
            // The export pushes one byte: 1 when owned and 0 otherwise.
            Assert.Equal([1], Engine.CallExport("BELRAVEL_is_skill_test_sequence_actor_export", 3, 4)!.Pushed);
            Assert.Equal([0], Engine.CallExport("BELRAVEL_is_skill_test_sequence_actor_export", 3, 5)!.Pushed);
        }
        finally { (WasmEvents.skillTestSequenceActorObserver, WasmEvents.skillTestSequenceActorOwned) = (null, null); }
    }

    [Fact]
    public void ProceduralGeometryQueryReadsTheEngineStatus()
    {
        // The handler carries I0 and I1 back as the vertex and index counts, so 24 and 36 in the
        // result can only come from the request bytes.
        var request = ProceduralGeometryRequest.Create(ProceduralGeometryShape.Box) with { I0 = 24, I1 = 36 };
        Module.With(new()
        {
            ["procedural_geometry_query_Import"] = a =>
            {
                // The first argument is the request struct as raw bytes; the next is the view that
                // the result must be written into.
                var r = MemoryMarshal.Read<ProceduralGeometryRequest>(a.ReadSpan());
                MemoryMarshal.Write(View(a), new ProceduralGeometryNativeResult { VertexCount = r.I0, IndexCount = r.I1, BoundsValid = 1 });
                // Status 0 is success, so the provider goes on to parse the result struct the
                // handler wrote.
                a.Return(0);
            },
        }, () =>
        {
            Assert.True(S<IProceduralGeometryProvider>().TryQuery(request, out var info, out _));
            Assert.Equal((24, 36, true), (info.VertexCount, info.IndexCount, info.BoundsValid));
            // No engine answer: a zero status with a null model is still a failure.
            Assert.False(S<IProceduralGeometryModelProvider>().TryCreateModel(request, out _, out var error));
            Assert.Equal(ProceduralGeometryErrorCode.NativeFailure, error.Code);
        });
    }

    [Fact]
    public void ProceduralGeometryBatchQueryChecksLimitsThenTheEngineStatus()
    {
        var batch = S<IProceduralGeometryBatchProvider>();
        // The request header is the same for both calls below; they differ only in their input and
        // limits buffers.
        var request = new ProceduralGeometryBatchRequest { ByteSize = 96, Version = 2 };
        // The handler skips the request, takes the input length as the vertex count, ignores the
        // limits view, and writes Ok of that count into the status view before returning 0.
        Module.With(new()
        {
            // request, input (its length gives the counts), limits view, status view
            ["procedural_geometry_query_v2_Import"] = a => { a.ReadSpan(); int v = a.ReadSpan().Length; View(a); MemoryMarshal.Write(View(a), Ok(v)); a.Return(0); },
        }, () =>
        {
            // A 3-byte limits buffer is neither empty nor a full 56-byte block, so the call fails
            // as InvalidRequest before any import is made.
            Assert.False(batch.TryQuery(request, new byte[3], new byte[3], out _, out var error));
            Assert.Equal(ProceduralGeometryErrorCode.InvalidRequest, error.Code);
            Assert.Empty(Engine.Calls);
            // Empty limits fall back to the defaults, and the 3-byte input gives 3 vertices.
            Assert.True(batch.TryQuery(request, new byte[3], [], out var info, out _));
            // CpuBytes from Ok(3) is 52 * 3 + 8 = 164.
            Assert.Equal((3, 164L), (info.VertexCount, info.CpuBytes));
        });
    }

    [Fact]
    public void LoggerSendsCriticalToTheEngineLogAsError()
    {
        string? seen = null;
        // The handler records the engine level and the message text the logger sent.
        Module.With(new() { ["log_Import"] = a => seen = $"{a.Read<int>()} {a.ReadString()}" },
            () => S<ILogger>().LogCritical(new InvalidOperationException("x"), "boom {N}", 1));
        // Critical goes out as engine level 4, with the formatted message, a newline and the
        // exception's text appended.
        Assert.Equal($"4 boom 1{Environment.NewLine}System.InvalidOperationException: x", seen);
    }

    [Fact]
    public void LoggerFiltersDisabledLevelsAfterTheCriticalDowngrade()
    {
        // The cast relies on the registered ILogger being a ClientLogger. Its level table is
        // shared, so the finally turns Error back on.
        var logger = (ClientLogger)S<ILogger>();
        try
        {
            // Only Error is disabled, but Critical is downgraded to Error first and so is dropped
            // as well.
            logger.SetLogLevelDisabled(new() { [LogLevel.Error] = true });
            // Warning is sent and LogLevel.None is not, so exactly one log call reaches the
            // engine.
            Module.With(new(), () => { logger.LogCritical("a"); logger.LogWarning("b"); logger.Log(LogLevel.None, "c"); });
            // The first int of that call is the engine level: 3 for Warning.
            Assert.Equal(3, BitConverter.ToInt32(Assert.Single(Engine.Calls).Args));
        }
        finally { logger.SetLogLevelDisabled(new() { [LogLevel.Error] = false }); }
    }

    [Fact]
    public void SingleResultChecksAndErrorCodes()
    {
        // Writes a single-result struct into a 96-byte buffer, parses the first size bytes with
        // the reported status, and returns the error's code, field and actual value.
        static string P(ProceduralGeometryNativeResult r, int? reported = null, int size = 96)
        {
            byte[] bytes = new byte[96];
            MemoryMarshal.Write(bytes, r);
            // reported defaults to the struct's own Status, so only the cases that pass it
            // explicitly can make the two disagree.
            ProceduralGeometryCodec.TryParseResult(bytes.AsSpan(0, size), reported ?? r.Status, out _, out var e);
            return $"{e.Code} {e.Field} {e.Actual}";
        }
        // One byte short of 96 fails as InvalidRequest, with the given length 95 as the actual
        // value.
        Assert.Equal("InvalidRequest result 95", P(default, 0, 95));
        // A struct Status of 4 while the call reports 0 is an invariant failure naming the
        // struct's status.
        Assert.Equal("InternalInvariant status 4", P(new() { Status = 4 }, 0));
        // A BoundsValid value other than 0 or 1 is rejected.
        Assert.Equal("InternalInvariant BoundsValid 2", P(new() { BoundsValid = 2 }));
        // Status 20 with ErrorField -2 throws OutOfMemoryException instead of returning an error.
        Assert.Throws<OutOfMemoryException>(() => P(new() { Status = 20, ErrorField = -2 }));
        // Here ErrorField -3 with status 21 names the upload as failed, and below, -4 with status
        // 7 gives a memory budget error carrying ErrorActual 9.
        Assert.Equal("InternalInvariant Upload failed", P(new() { Status = 21, ErrorField = -3 }));
        Assert.Equal("MemoryBudgetExceeded UploadPeakBytes 9", P(new() { Status = 7, ErrorField = -4, ErrorActual = 9 }));
        // An unknown status is reported with its own number.
        Assert.Equal("InternalInvariant Status 99", P(new() { Status = 99 }));
        // A positive ErrorField names an option field, here 2 as F1, and the float actual prints
        // as 1.5.
        Assert.Equal("InvalidOption F1 1.5", P(new() { Status = 4, ErrorField = 2, ErrorFloatActual = 1.5f }));
    }

    [Fact]
    public void BatchResultChecksAndErrorCodes()
    {
        // Starts from the well-formed Ok(3), applies the edit, and parses with default limits
        // whose vertex and CPU caps can be lowered. The status passed is the struct's own, so no
        // case here has a status mismatch.
        static string P(Edit edit, uint maxVertices = 1 << 20, ulong maxCpu = 256 << 20)
        {
            R r = Ok(3);
            edit(ref r);
            var bytes = new byte[128];
            MemoryMarshal.Write(bytes, r);
            var limits = ProceduralGeometryBatchLimits.Default;
            (limits.MaxVertexCount, limits.MaxCpuBytes) = (maxVertices, maxCpu);
            return BC.TryParseResult(bytes, r.Status, in limits, out _, out var e) ? "ok" : $"{e.Code} {e.Field} {e.Actual}";
        }
        // Describes an empty result that parses: zero counts, no bounds, and stream mask 0x1F
        // instead of 0x3F.
        static void Empty(ref R r) => (r.VertexCount, r.IndexCount, r.GroupCount, r.StreamMask, r.CpuBytes, r.BoundsValid) = (0, 0, 0, 0x1F, 0, 0);
        // As with the single codec, status 20 with ErrorField -2 throws OutOfMemoryException.
        Assert.Throws<OutOfMemoryException>(() => P((ref R r) => (r.Status, r.ErrorField) = (20, -2)));
        // A nonzero reserved word fails.
        Assert.Equal("InternalInvariant Result reserved", P((ref R r) => r.Reserved1 = 1));
        Assert.Equal("InternalInvariant Result 13", P((ref R r) => (r.Status, r.ErrorField) = (5, 13)));
        // Status 4 with ErrorField 20 is an invalid option in InputSection4, with actual 0.
        Assert.Equal("InvalidOption InputSection4 0", P((ref R r) => (r.Status, r.ErrorField) = (4, 20)));
        // The batch codec reports the upload-peak budget error for status 26, where the single
        // codec used status 7.
        Assert.Equal("MemoryBudgetExceeded UploadPeakBytes 9", P((ref R r) => (r.Status, r.ErrorField, r.ErrorActual) = (26, -4, 9)));
        Assert.Equal("InternalInvariant Status 99", P((ref R r) => r.Status = 99));
        // 0x7F sets a stream bit beyond 0x3F and fails as a mask error.
        Assert.Equal("InternalInvariant Groups mask", P((ref R r) => r.StreamMask = 0x7F));
        Assert.Equal("InternalInvariant Indices topology", P((ref R r) => r.Topology = 2));
        Assert.Equal("InternalInvariant Positions boundsValid", P((ref R r) => r.BoundsValid = 2));
        Assert.Equal("ok", P(Empty));
        // Zero counts with the full mask 0x3F fail as an empty-result invariant, so an empty
        // result needs 0x1F.
        Assert.Equal("InternalInvariant Result empty", P((ref R r) => { Empty(ref r); r.StreamMask = 0x3F; }));
        // Topology 1 on an empty result is checked against the line mask and fails.
        Assert.Equal("InternalInvariant Groups line mask", P((ref R r) => { Empty(ref r); r.Topology = 1; }));
        // With three vertices, 0x1F fails the group mask, topology 1 fails the line mask, and
        // 0x37, which lacks the 0x08 bit, fails the triangle mask.
        Assert.Equal("InternalInvariant Groups mask", P((ref R r) => r.StreamMask = 0x1F));
        Assert.Equal("InternalInvariant Groups line mask", P((ref R r) => r.Topology = 1));
        Assert.Equal("InternalInvariant Groups triangle mask", P((ref R r) => r.StreamMask = 0x37));
        // Three vertices against a cap of 2 exceed the limit.
        Assert.Equal("VertexCountExceedsLimit Request count", P((ref R r) => { }, maxVertices: 2));
        // CpuBytes must equal the value derived from the counts: Ok(3) holds 164, so 165 fails.
        Assert.Equal("InternalInvariant Result cpuBytes", P((ref R r) => r.CpuBytes = 165));
        // A CPU cap of 100, below those 164 bytes, is a memory budget error on scratch bytes.
        Assert.Equal("MemoryBudgetExceeded ScratchBytes bytes", P((ref R r) => { }, maxCpu: 100));
        // A negative consumed input count fails as an input budget error.
        Assert.Equal("InputBudgetExceeded InputBytes consumed", P((ref R r) => r.InputBytesConsumed = -1));
        // A NaN max Y fails as non-finite bounds.
        Assert.Equal("NonFiniteBounds Positions bounds", P((ref R r) => r.MaxY = float.NaN));
    }

    [Fact]
    public void LimitsAreEmptyOrExactly56BytesWithAZeroReservedWord()
    {
        var limits = ProceduralGeometryBatchLimits.Default;
        limits.MaxVertexCount = 7;
        byte[] bytes = new byte[56];
        // Writes the full 56-byte block, and parsing it returns the 7 that was set.
        BC.WriteLimits(limits, bytes);
        Assert.True(BC.TryParseLimits(bytes, out var parsed, out _));
        Assert.Equal(7u, parsed.MaxVertexCount);
        // An empty span is accepted and yields the defaults, 1 << 20 vertices.
        Assert.True(BC.TryParseLimits([], out parsed, out _));
        Assert.Equal(1u << 20, parsed.MaxVertexCount);
        // Dropping the first byte leaves 55 bytes, which is neither empty nor 56, so the parse
        // fails as InvalidRequest with the length as the actual value.
        Assert.False(BC.TryParseLimits(bytes.AsSpan(1), out _, out var error));
        Assert.Equal((ProceduralGeometryErrorCode.InvalidRequest, "55"), (error.Code, error.Actual));
        // A nonzero byte at offset 32 fails with field InputSection0, and the out value on failure
        // holds the default 1 << 20, not the 7 that was written.
        bytes[32] = 1;
        Assert.False(BC.TryParseLimits(bytes, out parsed, out error));
        Assert.Equal(("InputSection0", 1u << 20), (error.Field, parsed.MaxVertexCount));
    }
}
