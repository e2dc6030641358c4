namespace EngineInterface.BaseType
{
    /// <summary>
    /// 顯示在遊戲 UI（全域共用層）中使用者頭像旁標示狀態類型
    /// </summary>
    public enum FriendOnlineStatus
    {
        /// <summary> 偏好設定: 自動 </summary>
       Unknown = -1,

        /// <summary> 暫時離開 </summary>
        Idle = 0,

        /// <summary> 偏好設定: 離開 </summary>
        Away = 1,

        /// <summary> 偏好設定: 忙錄 </summary>
        Busy = 2,

        /// <summary> 偏好設定: 請勿打擾 </summary>
        DoNotDisturb = 3,

        /// <summary> 偏好設定: 隱身 </summary>
        Invisible = 4,

        /// <summary> 偏好設定: 離線 </summary>
        Offline = 5,

        /// <summary> 偏好設定: 自訂 </summary>
        Custom = 6,

        Online = 7,
        Play = 8,
        InGame = 9,
        Streaming = 10
    }
}
