/*
 * Result codes for user cloud data calls, split by sign. Success is 0, the negative members lie
 * between -600000 and -100001, and the positive members run upward from 1. The explicit values do
 * not follow declaration order, so callers must compare results by value rather than by position.
 */
namespace EngineInterface.Enum
{
    public enum UserCloudDataResult : int
    {
        ServiceNotInitialized = -600000,
        LocalOperationFailed = -500000,
        TooManyReadOperations = -400000,
        TooManyWriteOperations = -300000,
        FailedToSend = -200000,
        /// <summary>
        /// These three lie between FailedToSend (-200000) and TransactionCommitEmpty (-100001) in
        /// value, even though they are declared after FailedToSend. For example, QueryKeyMissing is
        /// -200001.
        /// </summary>
        QueryNameMissing = -200003,
        QueryUserIdMissing = -200002,
        QueryKeyMissing = -200001,
        TransactionCommitEmpty = -100001,
        Success = 0,
        InsufficientCurrency = 1,
        NameAlreadyExists = 2,
        DatabaseQueryFailed = 3,
        MessageSizeTooLarge = 4,
        InsufficientPermission = 5,
        UnknownMessage = 6,
        TransactionProtocolParseFailed = 7,
        UnknownTransactionOperation = 8,
        QueryProtocolParseFailed = 9,
        UpdateQueryParameterMissing = 10,
        UnknownUpdateQueryMessage = 11,
        ParameterMissing = 12,
        Unauthorized = 13,
        TooManyUserIdsForQuery = 14,
        NameQueryFailed = 15,
        NameDeleteFailed = 16,
        ListQueryFailed = 17,
        ListItemNotFoundForUserKey = 18,
        UnexpectedRuntimeEnvironment = 19,
        MySqlOperationLimitExceeded = 20,
        NegativeCurrencyCostNotAllowed = 21,
        CapExceeded = 22,
        DataLogQueryFailed = 23,
        MemoryLimitExceeded = 24,
        InputTableMissingForMerge = 25,
        UnknownMySqlExceptionDuringTransaction = 99,
        UnknownMySqlException = 100,
        ResultParseFailed = 101,
        UnknownCloudServerMessage = 102,
        QueryConnectionTimeout = 103,
        /// <summary>
        /// From here on the values are large and unordered; for example, DeadlockDetected (1213) is
        /// declared before LockWaitTimeout (1205). An int cast to this enum with no matching member
        /// still converts, but it has no name.
        /// </summary>
        DeadlockDetected = 1213,
        LockWaitTimeout = 1205,
        SortingConversionError = 3988,
        TableNotFound = 1146,
        DataSizeExceeded = 1406,
        SqlSyntaxError = 1064,
        UnsignedIntegerOverflow = 1690,
        DuplicateEntry = 1062,
        ItemCountLimitExceeded = 1235,
        ConnectionLost = 2013,
        UnknownColumn = 1054,
        ConcurrentWaitCountExceeded = 7534,
    }
}
