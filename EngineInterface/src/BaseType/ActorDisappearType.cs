namespace EngineInterface.BaseType
{
    /// <summary>
    /// Actor 消失的類型.
    /// </summary>
    public enum ActorDisappearType
    {
        /// <summary>
        /// 一般刪除.
        /// </summary>
        Normal,

        /// <summary>
        /// 破壞消滅.
        /// </summary>
        Destroy,
    }
}
