namespace EngineInterface.Enum
{
    /// <summary>
    /// 動畫邏輯層枚舉,用於控制動畫優先級和硬切行為
    /// </summary>
    public enum AnimationLogicLayer
    {
        /// <summary>
        /// 回退層 - 只能喚醒被Suppress的新層優先級，不覆蓋上層優先級和不會造成硬切
        /// 適用於敏捷動作，可被高優先級動作打斷但會自動恢復
        /// </summary>
        Rollback = 0,

        /// <summary>
        /// 一般層 - 可覆蓋較低優先級，不會造成硬切
        /// 適用於一般標準動作，自然地轉換和過渡 
        /// </summary>
        Normal = 1,
        
        /// <summary>
        /// 無限制層 - 可覆蓋任何優先級，會造成硬切
        /// 適用於強制性動作,如攻擊、受傷、死亡等需要立即響應的操作
        /// </summary>
        Unrestricted = 2,

        /// <summary>
        /// 下半身層 - 只影響AnimationController的4層或是MixerController的後3層，會依據連線AnimationLogicLayer來決定是否輪動
        /// 適用於需要立即響應不限上半身or全身動作,如行走、站立、蹲跳等需要立即響應的操作
        /// </summary>
        LowerBody = 6,
    }
}
