/*
 * Result codes for operation mail queries. Zero is Success, negative codes run from -600000 to
 * -200000, and positive codes run from 3 to 103.
 */
namespace EngineInterface.Enum
{
    public enum OperationMailResult
    {
        ServiceNotInitialized = -600000,
        LocalOperationFailed = -500000,
        TooManyReadOperations = -400000,
        FailedToSend = -200000,
        QueryEnvironmentMissing = -200005,
        QueryMapNameMissing = -200004,
        QueryUserIdMissing = -200002,
        Success = 0,
        BackendQueryFailed = 3,
        MessageSizeTooLarge = 4,
        MySqlOperationLimitExceeded = 20,
        ResultParseFailed = 101,
        QueryConnectionTimeout = 103,
    }
}
