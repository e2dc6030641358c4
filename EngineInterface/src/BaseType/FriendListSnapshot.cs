/*
 * Holds a read-only list of friend records and tells a loaded list apart from an invalid one.
 */
using EngineInterface.BaseInterface;

namespace EngineInterface.BaseType;

public readonly struct FriendRecord
{
    public FriendRecord(long userId, string rawUserId, string name, FriendOnlineStatus onlineStatus)
    {
        UserId = userId;
        RawUserId = rawUserId;
        Name = name;
        OnlineStatus = onlineStatus;
    }

    public long UserId { get; }
    public string RawUserId { get; }
    public string Name { get; }
    public FriendOnlineStatus OnlineStatus { get; }
}

public readonly struct FriendListSnapshot
{
    public static FriendListSnapshot Empty { get; } = new(Array.Empty<FriendRecord>());

    private readonly IReadOnlyList<FriendRecord>? _friends;

    public FriendListSnapshot(IEnumerable<FriendRecord> friends)
    {
        ArgumentNullException.ThrowIfNull(friends);
        // Copies the input into a new array, so later changes to the source sequence do not show
        // in the snapshot.
        _friends = Array.AsReadOnly(friends.ToArray());
        IsValid = true;
    }

    /// <summary>
    /// Left as the default struct: no list and IsValid false, unlike Empty, which is valid with
    /// zero friends.
    /// </summary>
    public static FriendListSnapshot Invalid { get; }

    public bool IsValid { get; }

    /// <summary>
    /// Returns an empty list when _friends is null, as for Invalid or default.
    /// </summary>
    public IReadOnlyList<FriendRecord> Friends => _friends ?? (IReadOnlyList<FriendRecord>)Array.Empty<FriendRecord>();
}
