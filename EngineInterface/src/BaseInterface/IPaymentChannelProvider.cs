namespace EngineInterface.BaseInterface
{
    /// <summary>
    /// 字元專屬的支付頻道狀態提供者介面, 用於訂閱/退訂及付款相關功能
    /// </summary>
    public interface IPaymentChannelProvider
    {
        /// <summary>
        /// 訂閱與指定用戶相關的支付頻道
        /// </summary>
        bool SubscribePayment(long userId);

        /// <summary>
        /// 退訂與指定用戶相關的支付頻道
        /// </summary>
        bool UnsubscribePayment(long userId);

        /// <summary>
        /// 向支付伺服器發送確認訊息
        /// </summary>
        bool SendConfirmation(string callbackChannel, long msgId, bool status);

        /// <summary>
        /// 當在目前頻道接收到訊息時觸發的行為或事件
        /// </summary>
        event Action<long, ReadOnlySpan<byte>> OnPaymentReceived;
    }
}
