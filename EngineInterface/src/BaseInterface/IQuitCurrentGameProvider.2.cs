namespace EngineInterface.BaseInterface
{
    /// <summary>
    /// 主动退出当前 Room/Game 的引擎层接口。
    /// </summary>
    public interface IQuitCurrentGameProvider
    {
        /// <summary>
        /// 请求退出当前 Room/Game。
        /// </summary>
        /// <returns>如果请求已被引擎层接受（Request 已发送成功），则返回 true</returns>
        bool QuitCurrentGame();
    }
}
