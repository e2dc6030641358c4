/*
 * Whether joining is closed or open; Closed is zero and the default.
 */
namespace EngineInterface.BaseType
{
    public enum JoinPolicy {
        Closed = 0,
        Open = 1,
    }
}
