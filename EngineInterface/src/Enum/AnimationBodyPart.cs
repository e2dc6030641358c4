namespace EngineInterface.Enum
{
    /// <summary>
    /// 動畫身體部位枚舉，用於指定動畫應該應用到哪個身體部位
    /// </summary>
    public enum AnimationBodyPart
    {
        /// <summary>
        /// 全身 - 動畫應用到整個角色身體
        /// </summary>
        FullBody = 0,
        
        /// <summary>
        /// 上半身 - 動畫僅應用到角色上半身（腰部以上）
        /// </summary>
        UpperBody = 1,
        
        /// <summary>
        /// 下半身 - 動畫僅應用到角色下半身（腰部以下）
        /// </summary>
        LowerBody = 2
    }
}
