/*
 * Read-only pairing of a user id with that user's name.
 */
namespace EngineInterface.BaseInterface
{
    public interface IUserNameRecord
    {
        public long UserId { get; }
        public string Name { get; }
    }
}
