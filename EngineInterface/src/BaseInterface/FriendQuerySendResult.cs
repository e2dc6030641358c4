namespace EngineInterface.BaseInterface
{
    /// <summary>
    /// 好友名單提升傳送結果（同步）。收到結果事件才代表實際送達。
    /// </summary>
    public enum FriendQuerySendResult
    {
        /// <summary>已投遞到通訊層，等 FriendListArrived。</summary>
        Accepted,

        /// <summary>尚未啟動或離線；可重試。</summary>
        NotReady,

        /// <summary>Encode 失敗、參數越界或違反規則；視為 bug。</summary>
        Rejected,

        /// <summary>單飛鎖內已有 in-flight 請求。</summary>
        Busy,
    }
}
