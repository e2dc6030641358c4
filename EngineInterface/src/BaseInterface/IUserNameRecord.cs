/*
 * Read-only pairing of a user id with that user's name.
 */
namespace EngineInterface.BaseInterface
{
    public interface IUserNameRecord
    {
        long UserId { get; }
        string Name { get; }
    }
}
