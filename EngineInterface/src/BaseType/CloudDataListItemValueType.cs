namespace EngineInterface.BaseType
{
    /// <summary>
    /// 雲端 list item 的自描述值類型。
    /// </summary>
    public enum CloudDataListItemValueType
    {
        /// <summary>
        /// Raw = 0 matches the default ValueType in IListItemRecord.
        /// </summary>
        Raw = 0,
        Utf8 = 1,
        Double = 2
    }
}
