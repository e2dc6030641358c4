using EngineCommon;
using EngineInterface.BaseType;
using EngineInterface.Enum;

namespace EngineInterface.BaseInterface
{
    /// <summary>
    /// 提供操作郵件查詢能力
    /// </summary>
    public interface IOperationMailProvider
    {
        /// <summary>
        ///  以指定參數向儲存後端 (MySQL) 送出一個 查詢全域郵件請求
        /// </summary>
        bool QueryGlobalOperationMails(
            UTF8String mapName, UTF8String env, UTF8String now, long requestId);

        /// <summary>
        /// 以指定參數向儲存後端 (MySQL) 送出一個 查詢全域及該用戶郵件請求
        /// </summary>
        bool QueryUserOperationMails(
            long userId, UTF8String mapName, UTF8String env, UTF8String now, long requestId);

        /// <summary>
        /// Both query methods report on this one event, so callers must tell results apart by the
        /// long argument.
        /// </summary>
        event Action<long, OperationMailQueryResult> QueryResultArrived;
    }
}
