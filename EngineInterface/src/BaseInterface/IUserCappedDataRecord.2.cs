/*
 * A user's keyed record holding a value, a cap, the last update time and a reset option.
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
