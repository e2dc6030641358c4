/*
 * Contract for sending cloud user-data requests, each tagged with a caller-chosen requestId, and
 * receiving their results through events that carry the same id. Each Query, Scan or Execute
 * method returns a bool from the send step only; the data arrives later through the matching
 * event, such as QueryCurrencyBatchResultArrived for QueryCurrencyBatch. Batch queries take
 * parallel arrays of user ids and keys.
 */
using EngineCommon;
using EngineInterface.BaseType;
using EngineInterface.Enum;
using System;
using System.Collections.Generic;

namespace EngineInterface.BaseInterface
{
    public interface IUserCloudDataProvider
    {
        /// <summary>
        /// 向儲存後端 (Redis) 送出批次獲取用戶數據的請求
        /// </summary>
        bool QueryDataBatch(
            long[] userIds, UTF8String[] keys,
            long requestId);

        /// <summary>
        /// Currency batches return typed IUserCurrencyRecord values through their own event rather
        /// than IUserDataBatchQueryResult.
        /// </summary>
        bool QueryCurrencyBatch(
            long[] userIds, UTF8String[] keys,
            long requestId);

        /// <summary>
        /// Capped-data batches likewise answer with IUserCappedDataRecord values holding value, cap
        /// and reset option.
        /// </summary>
        bool QueryCappedDataBatch(
            long[] userIds, UTF8String[] keys,
            long requestId);

        /// <summary>
        /// 向儲存後端 (Redis) 送出查詢指定名稱顯示狀態的請求
        /// </summary>
        bool QueryNameClaimedStatus(
            UTF8String key, UTF8String name,
            long requestId);

        /// <summary>
        /// Lists claimed names under a key whose text contains nameContains; results arrive as
        /// INameRecord values.
        /// </summary>
        bool QueryClaimedNames(
            UTF8String key, UTF8String nameContains,
            long requestId);

        /// <summary>
        /// maxCount is nullable here, while ScanListItems requires it and adds an optional
        /// beforeItemUuid cursor.
        /// </summary>
        bool QueryListItems(
            long userId,
            UTF8String listKey,
            int? maxCount,
            long requestId);

        bool ScanListItems(
            long userId,
            UTF8String listKey,
            int maxCount,
            long? beforeItemUuid,
            long requestId);

        /// <summary>
        /// Looks up one list item by its uuid alone, without user or list key.
        /// </summary>
        bool QueryListItem(
            long itemUuid,
            long requestId);

        /// <summary>
        /// The description is a VarChar255, so a longer string is cut to 255 UTF-8 bytes when
        /// converted.
        /// </summary>
        bool ExecuteTransaction(
            IEnumerable<TransactionOperation> operations,
            VarChar255 description,
            long requestId);

        /// <summary>
        /// 向儲存後端 (Redis) 送出批次獲取用戶顯示名稱的請求
        /// </summary>
        bool QueryUserNameBatch(
            long[] userIds,
            long requestId);


        /// <summary>
        /// General result event keyed by request id, alongside the typed per-query events below.
        /// </summary>
        event Action<long, UserCloudDataResult> ResultArrived;

        /// <summary>
        /// 當批次查詢指定特徵 key 數據結果到達時觸發的事件
        /// </summary>
        event Action<long, IEnumerable<IUserDataBatchQueryResult>> QueryDataBatchResultArrived;

        /// <summary>
        /// 當批次查詢角色名稱結果到達時觸發的事件
        /// </summary>
        event Action<long, IEnumerable<IUserDataBatchQueryResult>> QueryUserNameBatchResultArrived;

        event Action<long, IEnumerable<IUserCurrencyRecord>> QueryCurrencyBatchResultArrived;
        event Action<long, IEnumerable<IUserCappedDataRecord>> QueryCappedDataBatchResultArrived;

        /// <summary>
        /// 查詢指定特徵 key 的指定名稱預留狀態結果
        /// </summary>
        event Action<long, NameClaimStatus> QueryNameClaimedStatusResultArrived;

        event Action<long, IEnumerable<INameRecord>> QueryClaimedNamesResultArrived;

        event Action<long, IEnumerable<IListItemRecord>> QueryListItemsResultArrived;
    }
}
