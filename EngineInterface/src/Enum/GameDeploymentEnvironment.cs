namespace EngineInterface.Enum
{
    /// <summary>
    /// 編輯器或發佈 Sdk 的發佈測試環境
    /// </summary>
    public enum GameDeploymentEnvironment
    {
        /// <summary>
        /// Only Unknown is explicit; later members take 1, 2 and 3 by order.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Master 環境
        /// </summary>
        Master,

        /// <summary>
        /// Alpha 環境
        /// </summary>
        Alpha,

        /// <summary>
        /// 正式服環境
        /// </summary>
        Production,
    }
}
