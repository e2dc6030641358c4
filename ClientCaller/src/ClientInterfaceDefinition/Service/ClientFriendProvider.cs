/*
 * Sends friend-list queries to the native IM layer and turns the JSON payloads it pushes back into
 * FriendListSnapshot values. The first QueryFriendList call subscribes OnFriendListPayload to
 * ClientCaller.WasmIMEvents.FriendListArrived, and it does so once. Later results are parsed and
 * re-raised as FriendListArrived together with the native request id, so callers match replies to
 * their queries by that id.
 */
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text.Json;
using EngineInterface.BaseInterface;
using EngineInterface.BaseType;

namespace ClientInterfaceDefinition.Service;

/// <summary>
/// <see cref="IFriendProvider"/> 的客户端实现。
/// </summary>
internal sealed class ClientFriendProvider : IFriendProvider
{
    /// <summary>
    /// Set after the first subscription, so repeated queries do not attach the handler a second
    /// time.
    /// </summary>
    private bool _subscribed;

    public event Action<long, FriendListSnapshot>? FriendListArrived;

    public FriendQuerySendResult QueryFriendList(long requestId)
    {
        EnsureSubscribed();
        // The native return code is cast directly to FriendQuerySendResult, with no range check.
        return (FriendQuerySendResult)ClientCaller.BELRAVELImportIM.im_query_friend_list(requestId);
    }

    public void AbandonFriendList(long requestId)
    {
        ClientCaller.BELRAVELImportIM.im_abandon_friend_query(requestId);
    }

    private void EnsureSubscribed()
    {
        if (_subscribed)
            return;
        ClientCaller.WasmIMEvents.FriendListArrived += OnFriendListPayload;
        _subscribed = true;
    }

    private void OnFriendListPayload(long requestId, string payload)
    {
        // Parsing happens before the event is raised, so subscribers receive Invalid rather than
        // an exception when a payload is bad.
        FriendListArrived?.Invoke(requestId, Parse(payload));
    }

    /// <summary>
    /// 将原生层推送的好友列表 JSON 负载解析为值类型列表。
    /// </summary>
    /// <param name="payload">原生层给出的 JSON 负载。</param>
    /// <returns>解析结果；负载不合法时为 <see cref="FriendListSnapshot.Invalid"/>。</returns>
    internal static FriendListSnapshot Parse(string payload)
    {
        // Parsing is all-or-nothing. Each of these makes the whole snapshot Invalid: a null or
        // empty payload, a non-object root, a missing or non-array "friends", any single bad
        // entry, or malformed JSON caught below.
        if (string.IsNullOrEmpty(payload))
            return FriendListSnapshot.Invalid;
        try
        {
            using var document = JsonDocument.Parse(payload);
            JsonElement root = document.RootElement;
            if (root.ValueKind != JsonValueKind.Object
                || !root.TryGetProperty("friends", out JsonElement friends)
                || friends.ValueKind != JsonValueKind.Array)
            {
                return FriendListSnapshot.Invalid;
            }
            var records = new List<FriendRecord>();
            foreach (JsonElement item in friends.EnumerateArray())
            {
                if (item.ValueKind != JsonValueKind.Object)
                    return FriendListSnapshot.Invalid;
                if (!item.TryGetProperty("id", out JsonElement id) || id.ValueKind != JsonValueKind.String)
                    return FriendListSnapshot.Invalid;
                string idText = id.GetString() ?? string.Empty;
                if (idText.Length == 0)
                    return FriendListSnapshot.Invalid;

                string name = ReadString(item, "name");
                // The id text is kept as is and is also parsed as an integer where possible. "42"
                // gives 42, while "abc" or a number too large for long gives 0.
                long value = long.TryParse(idText, NumberStyles.Integer, CultureInfo.InvariantCulture, out long parsed)
                    ? parsed
                    : 0;

                FriendOnlineStatus status = ReadStatus(item);
                records.Add(new FriendRecord(value, idText, name, status));
            }
            return new FriendListSnapshot(records);
        }
        catch (JsonException)
        {
            return FriendListSnapshot.Invalid;
        }
    }

    private static string ReadString(JsonElement item, string propertyName)
    {
        // A missing or non-string property reads as an empty string, so a friend without a name is
        // still accepted.
        return item.TryGetProperty(propertyName, out JsonElement element)
               && element.ValueKind == JsonValueKind.String
            ? element.GetString() ?? string.Empty
            : string.Empty;
    }

    private static FriendOnlineStatus ReadStatus(JsonElement item)
    {
        // Codes 0 to 6 map to named statuses; for example, 3 gives Play. An absent, non-numeric,
        // non-integer or out-of-range status reads as Unknown.
        return item.TryGetProperty("status", out JsonElement element)
               && element.ValueKind == JsonValueKind.Number
               && element.TryGetInt32(out int value)
            ? value switch
            {
                0 => FriendOnlineStatus.Online,
                1 => FriendOnlineStatus.Busy,
                2 => FriendOnlineStatus.Away,
                3 => FriendOnlineStatus.Play,
                4 => FriendOnlineStatus.InGame,
                5 => FriendOnlineStatus.Streaming,
                6 => FriendOnlineStatus.Offline,
                _ => FriendOnlineStatus.Unknown,
            }
            : FriendOnlineStatus.Unknown;
    }
}
