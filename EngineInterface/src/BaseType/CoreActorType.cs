/*
 * Kinds of core actors, numbered implicitly from zero in declaration order.
 */
namespace EngineInterface.BaseType
{
    public enum CoreActorType
    {
        Unit,
        Game,
        Player,
        ActorScopePersist,
        PropertyObject,
    }
}
