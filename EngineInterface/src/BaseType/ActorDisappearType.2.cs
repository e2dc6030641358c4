/*
 * Two ways an actor disappears; Normal is zero, the default.
 */
namespace EngineInterface.BaseType;

public enum ActorDisappearType
{
    Normal  = 0x00,
    Destroy = 0x01,
}
