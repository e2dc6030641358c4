/*
 * Encoding of a cloud list item value: Raw, Utf8 or Double, with Raw as the default.
 */
namespace EngineInterface.BaseType;

public enum CloudDataListItemValueType
{
    Raw = 0,
    Utf8 = 1,
    Double = 2,
}
