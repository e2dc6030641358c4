/*
 * The global and per-user mail queries share map, environment, time and request-id arguments.
 * QueryResultArrived later delivers results tagged with the request id.
 */
using EngineCommon;
using EngineInterface.BaseType;
using System;

namespace EngineInterface.BaseInterface
{
    /// <summary>
    /// 运营邮件查询的引擎层接口。
    /// </summary>
    public interface IOperationMailProvider
    {
        bool QueryGlobalOperationMails(UTF8String mapName, UTF8String env, UTF8String now, long requestId);

        bool QueryUserOperationMails(long userId, UTF8String mapName, UTF8String env, UTF8String now, long requestId);

        event Action<long/*请求Id*/, OperationMailQueryResult> QueryResultArrived;
    }
}
