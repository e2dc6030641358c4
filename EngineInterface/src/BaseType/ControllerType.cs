/*
 * Who controls a participant, with fixed values zero to two.
 */
namespace EngineInterface.BaseType
{
    public enum ControllerType
    {
        User = 0,
        Computer = 1,
        NotInGame = 2
    }
}
