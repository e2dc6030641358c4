/*
 * Sync scopes, each a single distinct bit from 1 to 32, with None as zero.
 */
namespace EngineInterface.BaseType
{
    public enum SyncType
    {
        None = 0,
        Self = 1 << 0,
        Ally = 1 << 1,
        All = 1 << 2,
        Sight = 1 << 3,
        SelfOrSight = 1 << 4,
        AllyOrSight = 1 << 5,
    }
}
