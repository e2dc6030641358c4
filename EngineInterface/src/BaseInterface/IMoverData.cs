using GameCore.Struct;
using System;

namespace EngineInterface.BaseInterface
{
    /// <summary>
    /// 移動器的靜態資料
    /// </summary>
    public interface IMoverData
    {
        //★靜態碰撞
        /// <summary>
        /// 是否進行靜態碰撞偵測
        /// </summary>
        public bool DoStaticCollision { get; }

        /// <summary>
        /// 與哪些靜態物件類型碰撞
        /// </summary>
        public StaticCollisionMask StaticMask { get; }

        //★撞擊實體
        /// <summary>
        /// 是否在飛行中撞擊實體(範圍攻擊)
        /// </summary>
        public bool DoImpactEntity { get; }

        /// <summary>
        /// 撞擊搜尋半徑
        /// </summary>
        public float ImpactSearchRadius { get; }


        //★結束條件
        /// <summary>
        /// 到達終止條件的半徑 (目前板物件不會在半徑內結束, 需靠碰撞刪除 或 超過時間/距離)
        /// </summary>
        public float FinishArriveRadius { get; }

        /// <summary>
        /// || call set ||
        /// 同一目標多次撞擊的間隔時間
        /// </summary>
        public TimeSpan? ImpactSameTargetInterval { get; set; }
    }
}
