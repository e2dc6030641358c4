namespace EngineInterface.BaseType
{
    /// <summary>
    /// 定義屬性值同步的目標類型
    /// 位元說明
    /// 0000 0000
    /// |||| |||↑ Self         - 位元00000001 (1) - 自己角色同步
    /// |||| ||↑ Ally          - 位元00000010 (2) - 己方角色同步
    /// |||| |↑ All            - 位元00000100 (4) - 全體角色同步
    /// |||| ↑ Sight           - 位元00001000 (8) - 可視角色同步
    /// |||↑ SelfOrSight       - 位元00010000 (16) - 自己或可視角色
    /// ||↑ AllyOrSight        - 位元00100000 (32) - 同盟或可視角色
    /// </summary>
    public enum SyncType
    {
        /// <summary>
        /// 沒有同步
        /// </summary>
        None = 0,

        /// <summary>
        /// 僅同步自己
        /// </summary>
        Self = 1 << 0,  // 位元00000001 (1)

        /// <summary>
        /// 僅同步同盟
        /// </summary>
        Ally = 1 << 1,  // 位元00000010 (2)

        /// <summary>
        /// 同步全盟
        /// </summary>
        All = 1 << 2,  // 位元00000100 (4)

        /// <summary>
        /// 僅同步可觀察(可視區域)
        /// </summary>
        Sight = 1 << 3,  // 位元00001000 (8)


        /// <summary>
        /// 同步自己和可視
        /// </summary>
        SelfOrSight = 1 << 4,  // 位元00010000 (16)

        /// <summary>
        /// 同步同盟和可視
        /// </summary>
        AllyOrSight = 1 << 5,  // 位元00100000 (32)
    }
}
