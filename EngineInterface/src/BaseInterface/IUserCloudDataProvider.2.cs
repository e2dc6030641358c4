/*
 * User cloud data is accessed in request/response form. Each query or transaction call takes a
 * caller-supplied requestId and returns a bool right away. Results arrive later through events
 * whose first argument is that request id. Batch queries pair an array of user ids with an array
 * of keys. Several result kinds have their own typed events, while ResultArrived carries a general
 * UserCloudDataResult.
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
        bool QueryDataBatch(long[] userIds, UTF8String[] keys, long requestId);
        bool QueryCurrencyBatch(long[] userIds, UTF8String[] keys, long requestId);
        bool QueryCappedDataBatch(long[] userIds, UTF8String[] keys, long requestId);
        bool QueryNameClaimedStatus(UTF8String key, UTF8String name, long requestId);
        bool QueryClaimedNames(UTF8String key, UTF8String nameContains, long requestId);
        /// <summary>
        /// maxCount is optional here. ScanListItems instead requires maxCount and also accepts an
        /// optional beforeItemUuid bound.
        /// </summary>
        bool QueryListItems(long userId, UTF8String listKey, int? maxCount, long requestId);
        bool ScanListItems(long userId, UTF8String listKey, int maxCount, long? beforeItemUuid, long requestId);
        bool QueryListItem(long itemUuid, long requestId);
        /// <summary>
        /// One call submits a whole sequence of TransactionOperation values, with a VarChar255
        /// description, under a single request id.
        /// </summary>
        bool ExecuteTransaction(IEnumerable<TransactionOperation> operations, VarChar255 description, long requestId);
        bool QueryUserNameBatch(long[] userIds, long requestId);
        event Action<long/*请求Id*/, UserCloudDataResult> ResultArrived;
        event Action<long/*请求Id*/, IEnumerable<IUserDataBatchQueryResult>> QueryDataBatchResultArrived;
        event Action<long/*请求Id*/, IEnumerable<IUserDataBatchQueryResult>> QueryUserNameBatchResultArrived;
        event Action<long/*请求Id*/, IEnumerable<IUserCurrencyRecord>> QueryCurrencyBatchResultArrived;
        event Action<long/*请求Id*/, IEnumerable<IUserCappedDataRecord>> QueryCappedDataBatchResultArrived;
        event Action<long/*请求Id*/, NameClaimStatus> QueryNameClaimedStatusResultArrived;
        event Action<long/*请求Id*/, IEnumerable<INameRecord>> QueryClaimedNamesResultArrived;
        event Action<long/*请求Id*/, IEnumerable<IListItemRecord>> QueryListItemsResultArrived;
    }
}
