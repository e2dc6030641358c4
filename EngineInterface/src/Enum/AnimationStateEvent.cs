namespace EngineInterface.Enum
{
    /// <summary>
    /// 动画状态事件类型枚举
    /// </summary>
    public enum AnimationStateEvent
    {
        /// <summary>
        /// 抑制 - 動畫被壓制
        /// </summary>
        Suppressed = 1,

        /// <summary>
        /// 浮現 - 動畫從抑制狀態恢復
        /// </summary>
        Surfaced = 2,

        /// <summary>
        /// 完成 - 動畫播放完成
        /// </summary>
        Completed = 3,

        /// <summary>
        /// 移除 - 動畫被移除
        /// </summary>
        Removed = 4,
    }
}
