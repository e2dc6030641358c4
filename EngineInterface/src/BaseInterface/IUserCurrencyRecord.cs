/*
 * User-keyed record holding a single long currency value.
 */
namespace EngineInterface.BaseInterface
{
    public interface IUserCurrencyRecord : IUserKeyRecord<IUserCurrencyRecord>
    {
        long Value { get; }
    }
}
