/*
 * Storage kinds of a cloud data value, with Unknown as the zero default.
 */
namespace EngineInterface.BaseType;

public enum CloudDataValueType
{
    Unknown         = 0x00,
    VarChar255      = 0x01,
    BigInt          = 0x02,
    Blob            = 0x03,
    ListItem        = 0x04,
    ClaimedName     = 0x05,
    Utf8Blob        = 0x06,
    Double          = 0x07,
}
