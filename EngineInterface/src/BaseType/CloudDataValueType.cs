/*
 * Value types for cloud data entries with fixed numbers, so stored values keep their meaning;
 * Unknown is zero.
 */
namespace EngineInterface.BaseType
{
    public enum CloudDataValueType
    {
        /// <summary>
        /// 用於向下相容的先前版本info數據內容
        /// </summary>
        Unknown = 0,
        VarChar255 = 1,
        BigInt = 2,
        Blob = 3,
        ListItem = 4,
        ClaimedName = 5,
        Utf8Blob = 6,
        Double = 7,
    };
}
