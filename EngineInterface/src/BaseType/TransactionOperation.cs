/*
 * Describes one step of a user-data transaction as a plain object: the operation kind, the owning
 * user, a key, a typed value and, for capped counters, a cap and a reset option. The static
 * factories build each kind, and each one fills Value with the CloudDataValueType that the
 * operation targets, so a consumer can dispatch on Type and read the matching value field. All
 * list-item additions and updates go through one private builder, so they share the same value
 * layout.
 */
using EngineInterface.Enum;

namespace EngineInterface.BaseType;

public class TransactionOperation
{
    public long                     UserId      { get; set; }
    public TransactionOperationType Type        { get; set; }
    /// <summary>
    /// The factories assign strings here through VarChar180's conversion from string, and list-item
    /// updates and deletes leave it default because they locate the item only by its id.
    /// </summary>
    public VarChar180               Key         { get; set; }
    public CloudDataValue?          Value       { get; set; }

    /// <summary>
    /// ResetOption and NewCap are set only by ModifyCapped; every other factory leaves them at
    /// their defaults.
    /// </summary>
    public UserDataResetOption ResetOption { get; set; }
    public long                NewCap      { get; set; }

    /// <summary>
    /// Puts the item id in BigIntValue and the payload in BlobValue, or in DoubleValue for doubles,
    /// and ListItemValueType records which field holds the payload; for example,
    /// ListItemAddDouble(7, "bag", 42, 1.5) gives BigIntValue 42, DoubleValue 1.5, a default
    /// BlobValue and ListItemValueType Double.
    /// </summary>
    private static TransactionOperation CreateListItemOperation(
        TransactionOperationType    operationType,
        long                        userId,
        VarChar180                  key,
        long                        itemId,
        EngineCommon.UTF8String     blobValue,
        CloudDataListItemValueType  listItemValueType,
        double                      doubleValue = 0) => new()
    {
        Type   = operationType,
        UserId = userId,
        Key    = key,
        Value = new()
        {
            Type             = CloudDataValueType.ListItem,
            BigIntValue      = itemId,
            BlobValue        = blobValue,
            DoubleValue      = doubleValue,
            ListItemValueType = listItemValueType
        }
    };

    public static TransactionOperation SetBlob(long                userId, string key, byte[] data) => new()
    {
        Type   = TransactionOperationType.SetBlob,
        UserId = userId,
        Key    = key,
        Value  = new() { Type = CloudDataValueType.Blob, BlobValue = data }
    };

    /// <summary>
    /// Uses the same SetBlob operation type as SetBlob, but marks the value as Utf8Blob, so only
    /// Value.Type tells raw bytes from text.
    /// </summary>
    public static TransactionOperation SetUtf8Blob(long            userId, string key, string value) => new()
    {
        Type   = TransactionOperationType.SetBlob,
        UserId = userId,
        Key    = key,
        Value  = new() { Type = CloudDataValueType.Utf8Blob, BlobValue = value }
    };

    /// <summary>
    /// The value type is chosen by the CloudDataValue constructor that takes a double, not set
    /// here.
    /// </summary>
    public static TransactionOperation SetDoubleBlob(long          userId, string key, double value) => new()
    {
        Type   = TransactionOperationType.SetBlob,
        UserId = userId,
        Key    = key,
        Value  = new(value)
    };

    /// <summary>
    /// Delete operations carry a Value with only its Type set, which tells the consumer which kind
    /// of storage the key is removed from.
    /// </summary>
    public static TransactionOperation DeleteBlob(long             userId, string key) => new()
    {
        Type   = TransactionOperationType.DeleteBlob,
        UserId = userId,
        Key    = key,
        Value  = new() { Type = CloudDataValueType.Blob }
    };

    /// <summary>
    /// The key is left default because an update addresses the item by itemId alone.
    /// </summary>
    public static TransactionOperation UpdateListItem(long         userId, long itemId, byte[] data) =>
        CreateListItemOperation(TransactionOperationType.UpdateListItem, userId, default, itemId, data, 
                                CloudDataListItemValueType.Raw);

    public static TransactionOperation UpdateListItemUtf8(long     userId, long itemId, string value) =>
        CreateListItemOperation(TransactionOperationType.UpdateListItem, userId, default, itemId, value, 
                                CloudDataListItemValueType.Utf8);

    /// <summary>
    /// Passes a default blob because the double payload travels in DoubleValue.
    /// </summary>
    public static TransactionOperation UpdateListItemDouble(long   userId, long itemId, double value) =>
        CreateListItemOperation(TransactionOperationType.UpdateListItem, userId, default, itemId, default, 
                                CloudDataListItemValueType.Double, value);

    public static TransactionOperation SetVarChar255(long          userId, string key, string value) => new()
    {
        Type   = TransactionOperationType.SetVarChar255,
        UserId = userId,
        Key    = key,
        Value  = new(value)
    };

    public static TransactionOperation DeleteVarChar255(long       userId, string key) => new()
    {
        Type   = TransactionOperationType.DeleteVarChar255,
        UserId = userId,
        Key    = key,
        Value  = new() { Type = CloudDataValueType.VarChar255 }
    };

    public static TransactionOperation SetBigInt(long              userId, string key, long value) => new()
    {
        Type = TransactionOperationType.SetBigInt, UserId = userId, Key = key, Value = new(value)
    };

    /// <summary>
    /// SetBigInt and AddBigInt differ only in Type: the same long is an absolute value for one and
    /// a delta for the other.
    /// </summary>
    public static TransactionOperation AddBigInt(long              userId, string key, long delta) => new()
    {
        Type = TransactionOperationType.AddBigInt, UserId = userId, Key = key, Value = new(delta)
    };

    public static TransactionOperation DeleteBigInt(long           userId, string key) => new()
    {
        Type   = TransactionOperationType.DeleteBigInt,
        UserId = userId,
        Key    = key,
        Value  = new() { Type = CloudDataValueType.BigInt }
    };

    public static TransactionOperation AddCurrency(long            userId, string key, long amount) => new()
    {
        Type   = TransactionOperationType.AddCurrency,
        UserId = userId,
        Key    = key,
        Value  = new(amount)
    };

    /// <summary>
    /// The amount is passed unchanged for both AddCurrency and CostCurrency; the operation type,
    /// not the sign of the amount, tells adding from spending.
    /// </summary>
    public static TransactionOperation CostCurrency(long           userId, string key, long amount) => new()
    {
        Type = TransactionOperationType.CostCurrency, UserId = userId, Key = key, Value = new(amount)
    };

    public static TransactionOperation
        ListItemAdd(long       userId, string key, long itemId, byte[] data) =>
        CreateListItemOperation(TransactionOperationType.AddListItem, userId, key, itemId, data,
                                CloudDataListItemValueType.Raw);

    public static TransactionOperation ListItemAddUtf8(long   userId, string key, long itemId, string value) =>
        CreateListItemOperation(TransactionOperationType.AddListItem, userId, key, itemId, value,
                                CloudDataListItemValueType.Utf8);

    public static TransactionOperation ListItemAddDouble(long userId, string key, long itemId, double value) =>
        CreateListItemOperation(TransactionOperationType.AddListItem, userId, key, itemId, default(EngineCommon.UTF8String),
                                CloudDataListItemValueType.Double, value);

    /// <summary>
    /// No key is set; the item id in BigIntValue alone identifies what is deleted.
    /// </summary>
    public static TransactionOperation DeleteListItem(long userId, long itemId) => new()
    {
        Type   = TransactionOperationType.DeleteListItem,
        UserId = userId,
        Value  = new() { Type = CloudDataValueType.ListItem, BigIntValue = itemId }
    };

    /// <summary>
    /// Key here is the destination list, not the list that currently holds the item.
    /// </summary>
    public static TransactionOperation MoveListItem(long userId, long itemId, string newListKey) => new()
    {
        UserId = userId,
        Key    = newListKey,
        Type   = TransactionOperationType.MoveListItem,
        Value  = new() { Type      = CloudDataValueType.ListItem, BigIntValue = itemId }
    };

    /// <summary>
    /// Name operations set no UserId, so it stays 0; the new name goes in VarCharValue and the
    /// description in BlobValue.
    /// </summary>
    public static TransactionOperation ClaimNewName(string key, string newName, string description) => new()
    {
        Type  = TransactionOperationType.ClaimNewName,
        Key   = key,
        Value = new() { Type = CloudDataValueType.ClaimedName, VarCharValue = newName, BlobValue = description }
    };

    public static TransactionOperation DeleteName(string key, string name) => new()
    {
        Type  = TransactionOperationType.DeleteName,
        Key   = key,
        Value = new() { Type = CloudDataValueType.ClaimedName, VarCharValue = name }
    };

    /// <summary>
    /// This is the only factory that sets NewCap and ResetOption alongside the delta in Value.
    /// </summary>
    public static TransactionOperation ModifyCapped(long userId, string key, long delta, long newCap,
                                                    UserDataResetOption resetOption) => new()
    {
        Type        = TransactionOperationType.ModifyCapped,
        UserId      = userId,
        Key         = key,
        Value       = new(delta),
        NewCap      = newCap,
        ResetOption = resetOption
    };

    public static TransactionOperation ResetCapped(long userId, string key) => new()
    {
        Type   = TransactionOperationType.ResetCapped,
        UserId = userId,
        Key    = key,
        Value  = new() { Type = CloudDataValueType.BigInt }
    };

    /// <summary>
    /// Value stays null for this operation and Key carries the order id, so a consumer must not
    /// read Value when Type is PlatformMoneyCost.
    /// </summary>
    internal static TransactionOperation PlatformMoneyCost(long userId, string orderId) => new()
    {
        Type   = TransactionOperationType.PlatformMoneyCost,
        UserId = userId,
        Key    = orderId
    };
}
