/*
 * Holds one cloud data value as a tagged struct: Type says which property carries the data, and
 * the rest stay at their defaults. Constructors and implicit conversions build the string, integer
 * and double cases, and explicit casts and ToString read the value back by switching on Type.
 * Equality compares every property, while the hash mixes only those each Type uses, so equal
 * values still hash alike.
 */
using EngineCommon;

namespace EngineInterface.BaseType;

public readonly struct CloudDataValue : IEquatable<CloudDataValue>
{
    /// <summary>
    /// Selects which of the following properties is meaningful; every read path switches on it.
    /// </summary>
    public CloudDataValueType Type { get; init; }
    public VarChar255 VarCharValue { get; init; }
    public long BigIntValue { get; init; }
    public UTF8String BlobValue { get; init; }
    public double DoubleValue { get; init; }
    /// <summary>
    /// Consulted only when Type is ListItem, where it picks whether BlobValue is read as UTF-8
    /// text, DoubleValue is read, or the raw bytes are shown.
    /// </summary>
    public CloudDataListItemValueType ListItemValueType { get; init; }

    /// <summary>
    /// Each constructor sets one value property and zeroes the rest, which matters because Equals
    /// compares all properties, not only the one Type selects.
    /// </summary>
    public CloudDataValue(string value)
    {
        Type = CloudDataValueType.VarChar255;
        VarCharValue = (VarChar255)value;
        BigIntValue = 0;
        BlobValue = default;
        DoubleValue = 0;
        ListItemValueType = CloudDataListItemValueType.Raw;
    }

    /// <summary>
    /// An int widens into BigIntValue, so it compares equal to the same number built from a long.
    /// </summary>
    public CloudDataValue(int value)
    {
        Type = CloudDataValueType.BigInt;
        VarCharValue = default;
        BigIntValue = value;
        BlobValue = default;
        DoubleValue = 0;
        ListItemValueType = CloudDataListItemValueType.Raw;
    }

    public CloudDataValue(long value)
    {
        Type = CloudDataValueType.BigInt;
        VarCharValue = default;
        BigIntValue = value;
        BlobValue = default;
        DoubleValue = 0;
        ListItemValueType = CloudDataListItemValueType.Raw;
    }

    public CloudDataValue(double value)
    {
        Type = CloudDataValueType.Double;
        VarCharValue = default;
        BigIntValue = 0;
        BlobValue = default;
        DoubleValue = value;
        ListItemValueType = CloudDataListItemValueType.Raw;
    }

    /// <summary>
    /// Implicit conversions exist for string, int and long only; a double must go through the
    /// constructor.
    /// </summary>
    public static implicit operator CloudDataValue(string value) => new CloudDataValue(value);
    public static implicit operator CloudDataValue(int value) => new CloudDataValue(value);
    public static implicit operator CloudDataValue(long value) => new CloudDataValue(value);

    /// <summary>
    /// Only VarChar255, Blob and Unknown yield text; BigInt and every other type, including
    /// Utf8Blob, ListItem and Double, throw InvalidCastException. For Unknown the blob wins when
    /// its Bytes is non-null, otherwise the VarChar text is used.
    /// </summary>
    public static explicit operator string(CloudDataValue value)
    {
        return value.Type switch
        {
            CloudDataValueType.VarChar255 => value.VarCharValue.ToString() ?? string.Empty,
            CloudDataValueType.BigInt => throw new InvalidCastException($"Cannot convert {value.Type} to string"),
            CloudDataValueType.Blob => value.BlobValue.ToRawString(),
            CloudDataValueType.Unknown => value.BlobValue.Bytes != null
                ? value.BlobValue.ToRawString()
                : (value.VarCharValue.ToString() ?? string.Empty),
            _ => throw new InvalidCastException($"Unknown CloudDataValue type: {value.Type}")
        };
    }

    public static explicit operator int(CloudDataValue value)
    {
        // Unknown is accepted too, returning whatever BigIntValue holds, which is 0 unless it was
        // set.
        if (value.Type is CloudDataValueType.BigInt or CloudDataValueType.Unknown)
            return (int)value.BigIntValue;
        throw new InvalidCastException($"Cannot convert {value.Type} to int");
    }

    public static explicit operator long(CloudDataValue value)
    {
        if (value.Type is CloudDataValueType.BigInt or CloudDataValueType.Unknown)
            return value.BigIntValue;
        throw new InvalidCastException($"Cannot convert {value.Type} to long");
    }

    /// <summary>
    /// Unlike the string cast this never throws: an unrecognised Type gives an empty string, and
    /// Unknown tries the blob bytes, then the VarChar text, then the number.
    /// </summary>
    public override string ToString()
    {
        return Type switch
        {
            CloudDataValueType.VarChar255 => VarCharValue.ToString() ?? string.Empty,
            CloudDataValueType.BigInt => BigIntValue.ToString(),
            CloudDataValueType.Blob => BlobValue.Bytes?.ToString() ?? string.Empty,
            CloudDataValueType.ListItem => ListItemValueType switch
            {
                CloudDataListItemValueType.Utf8 => BlobValue.ToString(),
                CloudDataListItemValueType.Double => DoubleValue.ToString(),
                _ => BlobValue.Bytes?.ToString() ?? string.Empty
            },
            CloudDataValueType.Utf8Blob => BlobValue.ToString(),
            CloudDataValueType.Double => DoubleValue.ToString(),
            CloudDataValueType.Unknown => BlobValue.Bytes?.ToString() ?? VarCharValue.ToString() ?? BigIntValue.ToString(),
            _ => string.Empty
        };
    }

    public bool Equals(CloudDataValue other)
    {
        // Compares all properties regardless of Type, so two values of the same Type differ if an
        // unused property was set through an initializer.
        return Type == other.Type &&
               BigIntValue == other.BigIntValue &&
               VarCharValue.Equals(other.VarCharValue) &&
               BlobValue.Equals(other.BlobValue) &&
               DoubleValue.Equals(other.DoubleValue) &&
               ListItemValueType == other.ListItemValueType;
    }

    public override bool Equals(object? obj)
    {
        return obj is CloudDataValue value && Equals(value);
    }

    public override int GetHashCode()
    {
        // Since Equals checks a superset of these properties, equal values always share a hash.
        return Type switch
        {
            CloudDataValueType.VarChar255 => HashCode.Combine(Type, VarCharValue),
            CloudDataValueType.BigInt => HashCode.Combine(Type, BigIntValue),
            CloudDataValueType.Blob => HashCode.Combine(Type, BlobValue),
            CloudDataValueType.ListItem => HashCode.Combine(Type, BigIntValue, BlobValue, DoubleValue, ListItemValueType),
            CloudDataValueType.Utf8Blob => HashCode.Combine(Type, BlobValue),
            CloudDataValueType.Double => HashCode.Combine(Type, DoubleValue),
            CloudDataValueType.Unknown => HashCode.Combine(Type, BlobValue, VarCharValue, BigIntValue),
            _ => Type.GetHashCode()
        };
    }

    public static bool operator ==(CloudDataValue left, CloudDataValue right) => left.Equals(right);
    public static bool operator !=(CloudDataValue left, CloudDataValue right) => !left.Equals(right);
}
