/*
 * Self-referencing constraint ties each implementing record type to its own user id and key.
 */
namespace EngineInterface.BaseInterface
{
    public interface IUserKeyRecord<TSelf> where TSelf : IUserKeyRecord<TSelf>
    {
        long UserId { get; }
        string Key { get; }
    }
}
