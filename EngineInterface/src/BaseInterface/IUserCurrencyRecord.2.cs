/*
 * A user and key record carrying one long currency value.
 */
namespace EngineInterface.BaseInterface
{
    public interface IUserCurrencyRecord : IUserKeyRecord<IUserCurrencyRecord>
    {
        long Value { get; }
    }
}
