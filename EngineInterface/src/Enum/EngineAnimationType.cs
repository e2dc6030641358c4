namespace EngineInterface.Enum
{
    /// <summary>
    /// Value 5 is skipped and Bracket stays 6, so do not renumber members.
    /// </summary>
    public enum EngineAnimationType
    {
        Normal = 0, //一般動畫
        Birth = 1,  //出生動畫
        Idle = 2,   //Idle動畫
        Move = 3,   //移動動畫
        Death = 4,  //死亡動畫

        /// <summary>
        /// Animator 控制或 Editor-only 的分級動畫層級.
        /// 非 Playable 引擎調用的動畫類型, 因為 ExecuteAsync 無法管控新增刪除動畫層級, 因此將由編輯器於建構時根據分級動畫種類排序 AnimationClip 索引.
        /// </summary>
        Bracket = 6,//分級動畫 Bracket 0~3
    }
}
