/*
 * Whether joining is Closed or Open; Closed is the zero default.
 */
namespace EngineInterface.BaseType
{
    public enum JoinPolicy
    {
        Closed = 0,
        Open = 1,
    }
}
