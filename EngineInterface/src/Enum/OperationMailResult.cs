/*
 * Operation mail result codes: negative values name failures before or while sending, such as
 * missing query fields; Success is zero, and positive values name backend, parse and timeout
 * failures.
 */
namespace EngineInterface.Enum
{
    public enum OperationMailResult
    {
        ServiceNotInitialized = - 600000,
        LocalOperationFailed = - 500000,
        TooManyReadOperations = - 400000,
        FailedToSend = - 200000,
        QueryEnvironmentMissing = - 200005,
        QueryMapNameMissing = - 200004,
        QueryUserIdMissing = - 200002,

        Success = 0,
        BackendQueryFailed = 3,
        MessageSizeTooLarge = 4,
        MySqlOperationLimitExceeded = 20,
        ResultParseFailed = 101,
        QueryConnectionTimeout = 103,
    }
}
