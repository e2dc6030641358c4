namespace EngineInterface.Enum
{
    /// <summary>
    /// 动画状态事件类型。
    /// </summary>
    public enum AnimationStateEvent
    {
        Suppressed = 1, // 被压制
        Surfaced   = 2, // 浮出水面
        Completed  = 3, // 完成
        Removed    = 4, // 被移除
    }
}
