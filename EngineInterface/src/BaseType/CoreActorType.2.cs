/*
 * Core actor categories with explicit hex values starting from zero; Unit is the default.
 */
namespace EngineInterface.BaseType
{
    public enum CoreActorType
    {
        Unit                = 0x00,
        Game                = 0x01,
        Player              = 0x02,
        ActorScopePersist   = 0x03,
        PropertyObject      = 0x04,
    }
}
