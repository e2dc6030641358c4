/*
 * Defines the cloud-data building blocks: two UTF-8 byte strings with a byte limit, a
 * found/not-found wrapper for record lookups, and factory methods that build one transaction
 * operation for each kind of cloud-data change. The string structs shorten oversized input at a
 * character boundary, so stored bytes never end in the middle of a character. Every
 * TransactionOperation factory that takes a string key converts it implicitly to VarChar180, so
 * keys get that struct's validation and truncation. The file also declares plain animation-profile
 * payloads, a list-item record interface with default decoding helpers, and an enum of cache
 * kinds.
 */
using EngineInterface.BaseType;
namespace EngineInterface.BaseType
{
    using EngineCommon;
    using EngineInterface.BaseInterface;
    using EngineInterface.Enum;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using static EngineInterface.BaseType.VarChar180;

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public readonly partial struct VarChar180
    {
        /// <summary>
        /// The limit counts UTF-8 bytes, not characters: 180 ASCII characters fit, but only 60
        /// three-byte characters do.
        /// </summary>
        public const int MaxLength = 180;
        /// <summary>
        /// A default(VarChar180) has a null array here, which is why IsNullOrEmpty tests for null
        /// as well as zero length.
        /// </summary>
        public readonly byte[] Bytes;
        public bool IsNullOrEmpty => this.Bytes == null || this.Bytes.Length == 0;

        /// <summary>
        /// 获取符合 UTF-8 编码规则的最大截断长度
        /// </summary>
        /// <param name="bytes">原始字节切片</param>
        /// <param name="maxLength">最大允许长度</param>
        /// <returns>合法的 UTF-8 截断长度</returns>
        static int GetValidUtf8Length(ReadOnlySpan<byte> bytes, int maxLength)
        {
            // Input that already fits is kept whole, and no boundary scan is needed.
            if (bytes.Length <= maxLength)
                return bytes.Length;
            int validLength = maxLength;
            // This walks back from the first excluded byte while it is a continuation byte
            // (10xxxxxx), so the cut lands on a character start. Example: a three-byte character
            // at index 179 makes bytes[180] a continuation byte, so the loop stops at 179 and
            // keeps 179 bytes. For valid UTF-8 the loop moves back at most three positions.
            while (validLength > 0 && (bytes[validLength] & 0b1100_0000) == 0b1000_0000)
            {
                validLength--;
            }
            return validLength;
        }

        public VarChar180(string value)
        {
            // The string constructor rejects null, empty and whitespace-only input before
            // encoding, so a string key always yields at least one byte.
            if (string.IsNullOrWhiteSpace(value))
                throw new ArgumentException("VarChar180 cannot be null, empty, or whitespace", nameof(value));
            // GetBytes returns a new array, so storing it directly below ties the struct to no
            // caller-owned buffer.
            byte[] rawBytes = System.Text.Encoding.UTF8.GetBytes(value);
            if (rawBytes.Length > MaxLength)
            {
                // 安全截断
                var effectiveLength = GetValidUtf8Length(rawBytes, MaxLength);
                // Only the prefix up to the character boundary is copied. Example: a 200-byte
                // ASCII string becomes a 180-byte array.
                this.Bytes = rawBytes.AsSpan(0, effectiveLength).ToArray();
            }
            else
            {
                this.Bytes = rawBytes;
            }
        }

        public VarChar180(ReadOnlySpan<byte> span)
        {
            // The span constructor rejects only empty input and does not check for whitespace as
            // the string constructor does.
            if (span.IsEmpty)
                throw new ArgumentException("VarChar180 cannot be empty", nameof(span));
            if (span.Length > MaxLength)
            {
                // 安全截断
                var effectiveLength = GetValidUtf8Length(span, MaxLength);
                // ToArray copies the bytes because a span cannot be stored in a field.
                this.Bytes = span.Slice(0, effectiveLength).ToArray();
            }
            else
            {
                this.Bytes = span.ToArray();
            }
        }

        public VarChar180(UTF8String uTF8String)
        {
            // These checks run before any truncation. The whitespace test decodes the bytes to a
            // string, so it costs one extra allocation.
            if (uTF8String.IsNullOrEmpty)
                throw new ArgumentException("VarChar180 cannot be null or empty, it will be used as cloud data key", nameof(uTF8String));
            if (string.IsNullOrWhiteSpace(uTF8String.ToString()))
                throw new ArgumentException("VarChar180 cannot contain only whitespace, it will be used as cloud data key", nameof(uTF8String));
            byte[] rawBytes = uTF8String.Bytes;
            if (rawBytes != null && rawBytes.Length > MaxLength)
            {
                // 安全截断
                var effectiveLength = GetValidUtf8Length(rawBytes, MaxLength);
                this.Bytes = rawBytes.AsSpan(0, effectiveLength).ToArray();
            }
            else
            {
                // The array returned by Bytes is stored as is when it fits within the limit.
                this.Bytes = rawBytes;
            }
        }

        /// <summary>
        /// Because this conversion calls the validating constructor, assigning a null or whitespace
        /// string to a VarChar180 throws ArgumentException.
        /// </summary>
        public static implicit operator VarChar180(string value) => new(value);
        public static implicit operator VarChar180(ReadOnlySpan<byte> span) => new(span);
        public static implicit operator VarChar180(ReadOnlySpan<char> unicodeCharSpan) => new(unicodeCharSpan);
        public static implicit operator VarChar180(UTF8String uTF8String) => new(uTF8String);
        /// <summary>
        /// A default VarChar180 with null bytes converts to a default UTF8String instead of
        /// throwing.
        /// </summary>
        public static implicit operator UTF8String(VarChar180 varChar)
        {
            if (varChar.Bytes != null)
                return new UTF8String(varChar.Bytes);
            else
                return default;
        }

        /// <summary>
        /// Truncated content decodes without a broken trailing character, because the cut was made
        /// at a character boundary. A default instance returns null.
        /// </summary>
        public override string ToString()
        {
            if (this.Bytes == null)
                return null;
            else
                return System.Text.Encoding.UTF8.GetString(this.Bytes);
        }
    }

    /// <summary>
    /// VarChar255 follows the same 255-byte truncation rule as VarChar180 but accepts empty input:
    /// empty spans and empty UTF8String values leave Bytes null instead of throwing.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public readonly struct VarChar255
    {
        public const int MaxLength = 255;
        public readonly byte[] Bytes;

        public bool IsNullOrEmpty => this.Bytes == null || this.Bytes.Length == 0;

        /// <summary>
        /// 获取符合 UTF-8 编码规则的最大截断长度
        /// </summary>
        /// <param name="bytes">原始字节切片</param>
        /// <param name="maxLength">最大允许长度</param>
        /// <returns>合法的 UTF-8 截断长度</returns>
        static int GetValidUtf8Length(ReadOnlySpan<byte> bytes, int maxLength)
        {
            if (bytes.Length <= maxLength)
                return bytes.Length;
            int validLength = maxLength;
            while (validLength > 0 && (bytes[validLength] & 0b1100_0000) == 0b1000_0000)
            {
                validLength--;
            }
            return validLength;
        }

        public VarChar255(string value)
        {
            // No null or whitespace check is made here. An empty string yields a zero-length array
            // rather than null, and GetBytes throws ArgumentNullException for null.
            byte[] rawBytes = System.Text.Encoding.UTF8.GetBytes(value);
            if (rawBytes.Length > MaxLength)
            {
                // 安全截断
                var effectiveLength = GetValidUtf8Length(rawBytes, MaxLength);
                this.Bytes = rawBytes.AsSpan(0, effectiveLength).ToArray();
            }
            else
            {
                this.Bytes = rawBytes;
            }
        }

        public VarChar255(ReadOnlySpan<byte> span)
        {
            // Empty input gives null Bytes, so IsNullOrEmpty is true for it.
            if (span.IsEmpty)
            {
                this.Bytes = null;
                return;
            }
            if (span.Length > MaxLength)
            {
                // 安全截断
                var effectiveLength = GetValidUtf8Length(span, MaxLength);
                this.Bytes = span.Slice(0, effectiveLength).ToArray();
            }
            else
            {
                this.Bytes = span.ToArray();
            }
        }

        public VarChar255(ReadOnlySpan<char> unicodeCharSpan)
        {
            if (unicodeCharSpan.IsEmpty)
            {
                this.Bytes = null;
                return;
            }

            // Every char encodes to at least one byte, so only the first MaxLength + 1 chars can
            // affect the truncated result.
            if (unicodeCharSpan.Length > MaxLength + 1)
                unicodeCharSpan = unicodeCharSpan.Slice(0, MaxLength + 1);
            // GetMaxByteCount gives the worst case of 3 bytes per char plus one, so the stack
            // buffer stays under 1 KB.
            Span<byte> utf8Bytes = stackalloc byte[System.Text.Encoding.UTF8.GetMaxByteCount(unicodeCharSpan.Length)];
            // len is the number of bytes actually written, which can be smaller than the buffer's
            // worst-case size. Example: 256 ASCII characters give len 256, which is over 255, so
            // the result is cut to 255 bytes.
            var len = System.Text.Encoding.UTF8.GetBytes(unicodeCharSpan, utf8Bytes);
            if (len > MaxLength)
            {
                // 安全截断
                var effectiveLength = GetValidUtf8Length(utf8Bytes.Slice(0, len), MaxLength);
                this.Bytes = utf8Bytes.Slice(0, effectiveLength).ToArray();
            }
            else
            {
                this.Bytes = utf8Bytes.Slice(0, len).ToArray();
            }
        }

        public VarChar255(UTF8String uTF8String)
        {
            // An empty UTF8String leaves Bytes null here, whereas VarChar180 throws for the same
            // input.
            if (uTF8String.IsNullOrEmpty)
            {
                Bytes = null;
                return;
            }
            byte[] rawBytes = uTF8String.Bytes;
            if (rawBytes != null && rawBytes.Length > MaxLength)
            {
                // 安全截断
                var effectiveLength = GetValidUtf8Length(rawBytes, MaxLength);
                this.Bytes = rawBytes.AsSpan(0, effectiveLength).ToArray();
            }
            else
            {
                this.Bytes = rawBytes;
            }
        }

        public static implicit operator VarChar255(string value) => new(value);
        public static implicit operator VarChar255(ReadOnlySpan<byte> span) => new(span);
        public static implicit operator VarChar255(ReadOnlySpan<char> unicodeCharSpan) => new(unicodeCharSpan);
        public static implicit operator VarChar255(UTF8String uTF8String) => new(uTF8String);
        /// <summary>
        /// The conversion returns a default UTF8String for null bytes, as the VarChar180 version
        /// does.
        /// </summary>
        public static implicit operator UTF8String(VarChar255 varChar)
        {
            if (varChar.Bytes != null)
                return new UTF8String(varChar.Bytes);
            else
                return default;
        }

        public override string ToString()
        {
            if (this.Bytes == null)
                return null;
            else
                return System.Text.Encoding.UTF8.GetString(this.Bytes);
        }
    }
    /// <summary>
    /// Wraps a lookup result so callers can test IsFound and then read Record without a null
    /// warning.
    /// </summary>
    public class RecordFoundStatus<T>
    {
        private readonly bool bm;
        /// <summary>
        /// The attributes tell the nullable analysis that Record is non-null whenever IsFound
        /// returns true.
        /// </summary>
        [MemberNotNullWhen(true, nameof(Record))]
        public bool IsFound
        {
            [MemberNotNullWhen(true, nameof(Record))]
            get => bm;
            [MemberNotNullWhen(true, nameof(Record))]
            init => bm = value;
        }
        /// <summary>
        /// Any value converted implicitly is marked as found, so returning a record from a method
        /// typed RecordFoundStatus&lt;T&gt; reports success.
        /// </summary>
        public static implicit operator RecordFoundStatus<T>(T record) => new RecordFoundStatus<T>(record);

        public T Record { get; init; }
        /// <summary>
        /// This constructor leaves IsFound false and Record at its default, and only NotFound uses
        /// it.
        /// </summary>
        private RecordFoundStatus()
        { }
        private RecordFoundStatus(T record)
        {
            this.IsFound = true;
            this.Record = record;
        }
        /// <summary>
        /// Found always builds a RecordFoundStatus&lt;IListItemRecord&gt;, whatever T is.
        /// </summary>
        public static RecordFoundStatus<IListItemRecord> Found(IListItemRecord listItemRecord) => new(listItemRecord);
        /// <summary>
        /// One not-found instance is shared for each closed T. Its properties are init-only, so
        /// they cannot be reassigned after creation.
        /// </summary>
        public static RecordFoundStatus<T> NotFound { get; } = new RecordFoundStatus<T>();
    }

    /// <summary>
    /// Describes a single cloud-data change as a Type plus the target user, key and value. The
    /// static factories fill in the right fields for each operation kind.
    /// </summary>
    public class TransactionOperation
    {
        /// <summary>
        /// ClaimNewName and DeleteName leave this field at 0.
        /// </summary>
        public long UserId { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public TransactionOperationType Type { get; set; }

        /// <summary>
        /// 键名
        /// </summary>
        public VarChar180 Key { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public CloudDataValue Value { get; set; }

        /// <summary>
        /// Only ModifyCapped sets this field and NewCap, and other operations leave them at their
        /// defaults.
        /// </summary>
        public UserDataResetOption ResetOption { get; set; }

        public long NewCap { get; set; }

        /// <summary>
        /// List-item operations store the item id in BigIntValue, the payload in BlobValue and a
        /// numeric payload in DoubleValue, with ListItemValueType marking which one applies. Raw
        /// and UTF-8 items carry a DoubleValue of 0.
        /// </summary>
        private static TransactionOperation CreateListItemOperation(TransactionOperationType operationType, long userId, VarChar180 key, long itemId, UTF8String blobValue, CloudDataListItemValueType listItemValueType, double doubleValue = 0)
        {
            return new TransactionOperation
            {
                Type = operationType,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue
                {
                    Type = CloudDataValueType.ListItem,
                    BigIntValue = itemId,
                    BlobValue = blobValue,
                    DoubleValue = doubleValue,
                    ListItemValueType = listItemValueType,
                }
            };
        }

        /* Set Blob{ key, value } */
        public static TransactionOperation SetBlob(long userId, string key, byte[] data)
        {
            // The string key passes through VarChar180, so a whitespace key throws, and a key
            // longer than 180 bytes is truncated.
            return new TransactionOperation
            {
                Type = TransactionOperationType.SetBlob,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue
                {
                    Type = CloudDataValueType.Blob,
                    BlobValue = data
                }
            };
        }

        /// <summary>
        /// This uses the same SetBlob operation type as raw blobs, and only the value type Utf8Blob
        /// marks the payload as text.
        /// </summary>
        public static TransactionOperation SetUtf8Blob(long userId, string key, string value)
        {
            return new TransactionOperation
            {
                Type = TransactionOperationType.SetBlob,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue
                {
                    Type = CloudDataValueType.Utf8Blob,
                    BlobValue = value
                }
            };
        }

        /// <summary>
        /// A double blob is also a SetBlob operation, and its value is built by the
        /// CloudDataValue(double) constructor.
        /// </summary>
        public static TransactionOperation SetDoubleBlob(long userId, string key, double value)
        {
            return new TransactionOperation
            {
                Type = TransactionOperationType.SetBlob,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue(value)
            };
        }

        /* Delete Blob{ key } */
        public static TransactionOperation DeleteBlob(long userId, string key)
        {
            // A delete carries no data. The value type Blob only marks which store the key belongs
            // to.
            return new TransactionOperation
            {
                Type = TransactionOperationType.DeleteBlob,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue
                {
                    Type = CloudDataValueType.Blob
                }
            };
        }

        /* Update ListItem{ } */
        public static TransactionOperation UpdateListItem(long userId, long itemId, byte[] data)
        {
            // The key is left default, so its Bytes are null and the item is identified by user
            // and item id alone.
            return CreateListItemOperation(
                TransactionOperationType.UpdateListItem,
                userId,
                default,
                itemId,
                data,
                CloudDataListItemValueType.Raw);
        }

        public static TransactionOperation UpdateListItemUtf8(long userId, long itemId, string value)
        {
            return CreateListItemOperation(
                TransactionOperationType.UpdateListItem,
                userId,
                default,
                itemId,
                value,
                CloudDataListItemValueType.Utf8);
        }

        public static TransactionOperation UpdateListItemDouble(long userId, long itemId, double value)
        {
            // No blob is passed for double items, and the number travels in DoubleValue.
            return CreateListItemOperation(
                TransactionOperationType.UpdateListItem,
                userId,
                default,
                itemId,
                default,
                CloudDataListItemValueType.Double,
                value);
        }

        /* Set VarChar255{ key, value } */
        public static TransactionOperation SetVarChar255(long userId, string key, string value)
        {
            // The value comes from the CloudDataValue(string) constructor, unlike the blob
            // factories, which set fields directly.
            return new TransactionOperation
            {
                Type = TransactionOperationType.SetVarChar255,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue(value)
            };
        }

        /* Delete VarChar255{ key } */
        public static TransactionOperation DeleteVarChar255(long userId, string key)
        {
            return new TransactionOperation
            {
                Type = TransactionOperationType.DeleteVarChar255,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue
                {
                    Type = CloudDataValueType.VarChar255
                }
            };
        }

        /* Set BigInt{ key, value } */
        public static TransactionOperation SetBigInt(long userId, string key, long value)
        {
            // SetBigInt and AddBigInt build the same value shape and differ only in Type.
            return new TransactionOperation
            {
                Type = TransactionOperationType.SetBigInt,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue(value)
            };
        }

        /* Add BigInt{ key, delta } */
        public static TransactionOperation AddBigInt(long userId, string key, long delta)
        {
            return new TransactionOperation
            {
                Type = TransactionOperationType.AddBigInt,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue(delta)
            };
        }

        /* Delete BigInt{ key } */
        public static TransactionOperation DeleteBigInt(long userId, string key)
        {
            return new TransactionOperation
            {
                Type = TransactionOperationType.DeleteBigInt,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue
                    {
                        Type = CloudDataValueType.BigInt
                    }
            };
        }

        /* Add Currency{ key, delta } */
        public static TransactionOperation AddCurrency(long userId, string key, long amount)
        {
            // AddCurrency and CostCurrency store the amount exactly as given and differ only in
            // Type.
            return new TransactionOperation
            {
                Type = TransactionOperationType.AddCurrency,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue(amount)
            };
        }

        /* Cost Currency{ key, value } */
        public static TransactionOperation CostCurrency(long userId, string key, long amount)
        {
            return new TransactionOperation
            {
                Type = TransactionOperationType.CostCurrency,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue(amount)
            };
        }

        /* List Insert ListItem{ listKey, itemId, value } */
        public static TransactionOperation ListItemAdd(long userId, string key, long itemId, byte[] data)
        {
            // Adding an item names its list key, whereas the update factories above leave the key
            // default.
            return CreateListItemOperation(
                TransactionOperationType.AddListItem,
                userId,
                key,
                itemId,
                data,
                CloudDataListItemValueType.Raw);
        }

        public static TransactionOperation ListItemAddUtf8(long userId, string key, long itemId, string value)
        {
            return CreateListItemOperation(
                TransactionOperationType.AddListItem,
                userId,
                key,
                itemId,
                value,
                CloudDataListItemValueType.Utf8);
        }

        public static TransactionOperation ListItemAddDouble(long userId, string key, long itemId, double value)
        {
            return CreateListItemOperation(
                TransactionOperationType.AddListItem,
                userId,
                key,
                itemId,
                default,
                CloudDataListItemValueType.Double,
                value);
        }

        /* List Delete ListItem{ listKey, itemId } */
        public static TransactionOperation DeleteListItem(long userId, long itemId)
        {
            // No key is set here, so the item id in BigIntValue identifies the item.
            return new TransactionOperation
            {
                Type = TransactionOperationType.DeleteListItem,
                UserId = userId,
                Value = new CloudDataValue
                {
                    Type = CloudDataValueType.ListItem,
                    BigIntValue = itemId,
                }
            };
        }

        public static TransactionOperation MoveListItem(long userId, long itemId, string newListKey)
        {
            // For a move, Key holds the destination list key, not the current one.
            return new TransactionOperation
            {
                UserId = userId,
                Key = newListKey,
                Type = TransactionOperationType.MoveListItem,
                Value = new CloudDataValue
                {
                    Type = CloudDataValueType.ListItem,
                    BigIntValue = itemId,
                }
            };
        }

        /* Claim NewName */
        public static TransactionOperation ClaimNewName(string key, string newName, string description)
        {
            // No user id is set. The name goes in VarCharValue and the description in BlobValue.
            return new TransactionOperation
            {
                Type = TransactionOperationType.ClaimNewName,
                Key = key,
                Value = new CloudDataValue
                {
                    Type = CloudDataValueType.ClaimedName,
                    VarCharValue = newName,
                    BlobValue = description
                }
            };
        }

        public static TransactionOperation DeleteName(string key, string name)
        {
            return new TransactionOperation
            {
                Type = TransactionOperationType.DeleteName,
                Key = key,
                Value = new CloudDataValue
                {
                    Type = CloudDataValueType.ClaimedName,
                    VarCharValue = name
                }
            };
        }

        // Capped
        public static TransactionOperation ModifyCapped(long userId, string key, long delta, long newCap, UserDataResetOption resetOption)
        {
            // The delta travels as the value, while the new cap and the reset option use their own
            // fields.
            return new TransactionOperation
            {
                Type = TransactionOperationType.ModifyCapped,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue(delta),
                NewCap = newCap,
                ResetOption = resetOption
            };
        }
        /// <summary>
        /// The reset carries only the BigInt value type, with no amount.
        /// </summary>
        public static TransactionOperation ResetCapped(long userId, string key)
        {
            return new TransactionOperation
            {
                Type = TransactionOperationType.ResetCapped,
                UserId = userId,
                Key = key,
                Value = new CloudDataValue
                {
                    Type = CloudDataValueType.BigInt
                }
            };
        }

        // Platform Related
        internal static TransactionOperation PlatformMoneyCost(long userId, string orderId)
        {
            // The order id is stored as the key, so it goes through VarChar180 validation and
            // truncation. Value is left unset.
            return new TransactionOperation
            {
                Type = TransactionOperationType.PlatformMoneyCost,
                UserId = userId,
                Key = orderId
            };
        }
    }
    /// <summary>
    /// Holds the settings of a locomotion animation profile: one clip payload for each movement
    /// phase plus speed and timing values. A new instance starts with the defaults shown.
    /// </summary>
    public sealed class UnitLocomotionAnimationProfilePayload
    {
        /// <summary>
        /// New instances get this value through the LayoutVersion initializer.
        /// </summary>
        public const int CurrentLayoutVersion = 2;

        public UnitLocomotionAnimationClipPayload Idle { get; set; }

        public UnitLocomotionAnimationClipPayload Move { get; set; }

        public UnitLocomotionAnimationClipPayload JumpStart { get; set; }

        public UnitLocomotionAnimationClipPayload AirJumpStart { get; set; }

        public UnitLocomotionAnimationClipPayload AirRise { get; set; }

        public UnitLocomotionAnimationClipPayload AirFall { get; set; }

        public UnitLocomotionAnimationClipPayload Land { get; set; }

        public float EnterMoveSpeed { get; set; } = 1f;

        public float ExitMoveSpeed { get; set; } = 0.25f;

        /// <summary>
        /// Both speed thresholds default to negative values, -50 for falling and -120 for landing.
        /// </summary>
        public float FallSpeedThreshold { get; set; } = -50f;

        public TimeSpan MinAirTimeForLand { get; set; } = TimeSpan.FromSeconds(0.12);

        public float LandSpeedThreshold { get; set; } = -120f;

        public int LayoutVersion { get; set; } = CurrentLayoutVersion;

        public bool InterruptLandOnMove { get; set; }

        public float LandMoveInterruptSpeed { get; set; }

        /// <summary>
        /// The move-interrupt settings default to off: the flag is false, the speed is 0 and the
        /// minimum time is zero.
        /// </summary>
        public TimeSpan MinLandTimeForMoveInterrupt { get; set; } = TimeSpan.Zero;

        public float MovementAnimationSpeedRatio { get; set; } = 1f;

        public UnitLocomotionAnimationSpeedScaleMode MoveSpeedScaleMode { get; set; }
    }

    /// <summary>
    /// Describes one animation clip with its layer, body part, priority, looping, blend-in time and
    /// playback speed.
    /// </summary>
    public sealed class UnitLocomotionAnimationClipPayload
    {
        public UTF8String Animation { get; set; }

        public AnimationLogicLayer LogicLayer { get; set; }

        public AnimationBodyPart BodyPart { get; set; }

        /// <summary>
        /// A new clip payload starts at priority 2, not 0.
        /// </summary>
        public int Priority { get; set; } = 2;

        public bool IsLooping { get; set; }

        /// <summary>
        /// The float literal 0.15f is widened to double before FromSeconds is called.
        /// </summary>
        public TimeSpan BlendIn { get; set; } = TimeSpan.FromSeconds(0.15f);

        public float Speed { get; set; } = 1f;
    }
}


namespace EngineInterface.BaseInterface
{
    using EngineInterface.BaseType;
    using System;

    /// <summary>
    /// Guest engine-side abstraction for a list item record.
    /// The minimal record has a stable identity inside its list.
    /// Texts can be considered to as string values of list items.
    /// </summary>
    public interface IListItemRecord
    {
        /// <summary>
        /// Owning user id.
        /// </summary>
        long UserId { get; }

        /// <summary>
        /// List key, such as ranking, friend request, or system mail.
        /// </summary>
        string ListKey { get; }

        /// <summary>
        /// Unique item id within the list.
        /// User id + list key + item id forms the stable record identity.
        /// </summary>
        long ItemUUID { get; }

        /// <summary>
        /// Raw payload stored in this list item record.
        /// </summary>
        byte[] Value { get; }
        /// <summary>
        /// Available for payload reading without allocation, and reduced reflection penalty for deserialization.
        /// </summary>
        ReadOnlySpan<byte> ValueSpan { get; }
        /// <summary>
        /// This member has no default body, so each implementer must supply it, as with the members
        /// above it.
        /// </summary>
        DateTime LastUpdateTime { get; }
        /// <summary>
        /// Business type of the payload.
        /// </summary>
        CloudDataListItemValueType ValueType => CloudDataListItemValueType.Raw;

        /// <summary>
        /// UTF-8 payload value.
        /// </summary>
        string Utf8Value => System.Text.Encoding.UTF8.GetString(ValueSpan);

        /// <summary>
        /// Double payload value.
        /// </summary>
        double DoubleValue
        {
            // The getter requires exactly 8 bytes and throws otherwise. Example: a 4-byte payload
            // throws InvalidOperationException. BitConverter reads the bytes in the machine's byte
            // order.
            get
            {
                var valueSpan = ValueSpan;
                if (valueSpan.Length != sizeof(double))
                    throw new InvalidOperationException($"Cannot decode list item value as double because payload length is {valueSpan.Length}, expected {sizeof(double)}.");
                return BitConverter.ToDouble(valueSpan);
            }
        }

        /// <summary>
        /// Attempts to read the payload as UTF-8 text.
        /// </summary>
        bool TryGetUtf8Value(out string value)
        {
            // ValueType defaults to Raw, so this returns false unless the implementer overrides
            // ValueType to report Utf8.
            if (ValueType != CloudDataListItemValueType.Utf8)
            {
                value = string.Empty;
                return false;
            }

            // Decoding uses ValueSpan and does not read the Value array.
            value = Utf8Value;
            return true;
        }

        /// <summary>
        /// Attempts to read the payload as a double.
        /// </summary>
        bool TryGetDoubleValue(out double value)
        {
            // Checking the type and the length first means this method returns false where
            // DoubleValue would throw.
            if (ValueType != CloudDataListItemValueType.Double || ValueSpan.Length != sizeof(double))
            {
                value = 0;
                return false;
            }

            // After the checks above, the DoubleValue getter cannot throw here.
            value = DoubleValue;
            return true;
        }
    }
}

namespace EngineInterface.BaseInterface
{
    /// <summary>
    /// 游戏数据缓存类型。
    /// 宿主侧根据该值查询对应的已注册缓存。
    /// 若后续新增缓存种类，需要同步扩展这里。
    /// </summary>
    public enum GameDataNativeCacheKind
    {
        /// <summary>
        /// The members take implicit values 0 to 5 in declaration order, so inserting a member
        /// before the end would renumber every member after it.
        /// </summary>
        Unit,
        Actor,
        ActorModel,
        ActorSound,
        ActorEffect,
        AdvancedAnimation,
    }
}
