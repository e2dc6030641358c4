/*
 * User-keyed record holding a value with its cap, last update time and reset option.
 */
using EngineInterface.BaseType;
using System;

namespace EngineInterface.BaseInterface
{
    public interface IUserCappedDataRecord : IUserKeyRecord<IUserCappedDataRecord>
    {
        long Value { get; }
        long Cap { get; }
        DateTime LastUpdateTime { get; }
        UserDataResetOption ResetOption { get; }
    }
}
