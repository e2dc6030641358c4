/*
 * Self-referencing generic base that gives a record a user id and a string key; TSelf must
 * implement it.
 */
namespace EngineInterface.BaseInterface
{
    public interface IUserKeyRecord<TSelf> where TSelf: IUserKeyRecord<TSelf>
    {
        public long UserId { get; }
        public string Key { get; }
    }
}
