namespace EngineInterface.BaseInterface
{
    /// <summary>
    /// 環繞移動器的靜態資料
    /// </summary>
    public interface IMoverDataOrbit : IMoverData
    {
        //★圓周運動
        /// <summary>
        /// 環繞角速度
        /// </summary>
        public float OrbitAngularVelocity { get; }

        /// <summary>
        /// 環繞半徑
        /// </summary>
        public float OrbitRadius { get; }

        /// <summary>
        /// 環繞角是否相對目標朝向角度
        /// </summary>
        public bool OrbitRelativeToTargetFacing { get; }


        //★自轉
        /// <summary>
        /// 自轉角速度
        /// </summary>
        public float SelfRotationRate { get; }

        /// <summary>
        /// 自轉是否為相對目標的角速度
        /// </summary>
        public bool SelfRotationRelativeToTarget { get; }

        /// <summary>
        /// 初始飛行朝向(世界座標 0~360 度)
        /// </summary>
        public float? InitialFacing { get; }


        //★高度
        /// <summary>
        /// 飛行高度
        /// </summary>
        public float OrbitHeight { get; }

        /// <summary>
        /// 高度是否是目標位置高度的相對位置
        /// </summary>
        public bool HeightRelativeToTarget { get; }


        //★可視性
        /// <summary>
        /// 環繞目標始終可視（不檢查目標不可視狀態）
        /// </summary>
        public bool AlwaysVisibleToOrbitTarget { get; }
    }
}
