/*
 * Controller kind reported by IViewPlayer.Controller; User is the zero default.
 */
namespace EngineInterface.BaseType;

public enum ControllerType
{
    User,
    Computer,
}
