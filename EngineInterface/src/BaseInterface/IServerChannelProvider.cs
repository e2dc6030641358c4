namespace EngineInterface.BaseInterface
{
    /// <summary>
    /// 字元專屬的伺服器頻道狀態提供者介面, 用於訂閱/退訂及一般頻道通訊功能
    /// </summary>
    public interface IServerChannelProvider
    {
        /// <summary>
        /// 向儲存伺服器發送訊息到指定的頻道
        /// </summary>
        bool PublishMessage(string channel, System.ReadOnlySpan<byte> message);

        /// <summary>
        /// 訂閱指定的頻道
        /// </summary>
        bool Subscribe(string channel);

        /// <summary>
        /// 退訂指定的頻道
        /// </summary>
        bool Unsubscribe(string channel);

        /// <summary>
        /// 當在目前頻道接收到訊息時觸發的行為或事件
        /// </summary>
        event Action<string, ReadOnlySpan<byte>> OnChannelMessage;
    }
}
