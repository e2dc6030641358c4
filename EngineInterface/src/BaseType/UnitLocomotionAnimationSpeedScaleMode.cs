namespace EngineInterface.BaseType
{
    /// <summary>
    /// Locomotion 動畫速度的倍率模式。
    /// </summary>
    public enum UnitLocomotionAnimationSpeedScaleMode
    {
        /// <summary>
        /// 固定為 idle / move 的整體倍率。
        /// </summary>
        Fixed = 0,

        /// <summary>
        /// 依 actor 的 XZ 水平移動距離比例做倍率。
        /// </summary>
        HorizontalSpeed = 1,
    }
}
