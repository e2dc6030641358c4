namespace EngineInterface.BaseInterface
{
    /// <summary>
    /// 字元專屬的支付狀態提供者介面, 用於付款相關功能
    /// </summary>
    public interface IPaymentProvider
    {
        /// <summary>
        /// 取得玩家目前代幣餘額, 若尚未取得則回傳 null
        /// </summary>
        long? GetCurrentBalance();

        /// <summary>
        /// 對於玩家請求指定的 productId 商品, 請求付款, 驗證流程結束後將於 驗證成功 或 訂閱頻道收到 的情境後觸發 OnBalanceUpdated 回報玩家新的代幣餘額
        /// </summary>
        /// <returns>若已成功在當局建立消費資訊提交到儲存服務則回傳 true</returns>
        bool RequestPayment(
            string productId,
            string productName, string productDesc, int price,
            string serverId, string extra);
    }
}
