namespace EngineInterface.BaseInterface
{
    /// <summary>
    /// 追蹤移動器的靜態資料
    /// </summary>
    public interface IMoverDataTarget : IMoverData
    {
        //★速度
        /// <summary>
        /// 飛行速度
        /// </summary>
        public float Speed { get; }

        /// <summary>
        /// 加速度(秒)
        /// </summary>
        public float? Acceleration { get; }

        /// <summary>
        /// 最低速
        /// </summary>
        public float? MinSpeed { get; }

        /// <summary>
        /// 最高速
        /// </summary>
        public float? MaxSpeed { get; }


        //★高度
        /// <summary>
        /// 發射高度
        /// </summary>
        public float? LaunchHeight { get; }

        /// <summary>
        /// 目標高度
        /// </summary>
        public float? TargetHeight { get; }

        /// <summary>
        /// 目標高度是否是絕對位置
        /// </summary>
        public bool TargetHeightIsAbsolute { get; }

        /// <summary>
        /// 拋物線最高點高度
        /// </summary>
        public float? ParabolaApex { get; }

        /// <summary>
        /// 拋物線落點高度
        /// </summary>
        public float? ParabolaLandingHeight { get; }


        //★轉向
        /// <summary>
        /// 是否根據目標位置轉向
        /// </summary>
        public bool TurnToDirection { get; }

        /// <summary>
        /// 是否根據速度轉向
        /// </summary>
        public bool TurnToVelocity { get; }

        /// <summary>
        /// 是否沿地面移動
        /// </summary>
        public bool StickToGround { get; }
    }
}
