namespace EngineInterface.Enum
{
    /// <summary>
    /// 遊戲進程的發佈 Runtime 環境
    /// </summary>
    public enum GameRuntimeEnvironment
    {
        /// <summary>
        /// Debug, Test and Formal take 1, 2 and 3 by order, so keep their sequence.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Unity Editor / 外調診斷環境
        /// </summary>
        Debug,

        /// <summary>
        /// 方伺服 E 對 D 測試環境(包含我們固定指定安裝的測試用戶端)
        /// </summary>
        Test,

        /// <summary>
        /// 方伺服 E 對 C alpha/beta 測試環境, 以及一般用戶 game client 環境
        /// </summary>
        Formal,
    }
}
