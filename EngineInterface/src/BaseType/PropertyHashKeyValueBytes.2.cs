/*
 * Like PropertyHashKeyValue, but the value is a UTF8String instead of a double.
 */
using EngineCommon;

namespace EngineInterface.BaseType;

public struct PropertyHashKeyValueBytes
{
    public long         Key;
    public UTF8String   Value; 
}
