/*
 * Mutable struct that pairs a long key with a double value.
 */
namespace EngineInterface.BaseType;

public struct PropertyHashKeyValue
{
    public long     Key;
    public double   Value;
}
