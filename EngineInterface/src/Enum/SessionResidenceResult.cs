/*
 * Outcomes of a session residence request, where Success is 0 and values 1 to 3 name the other
 * outcomes.
 */
namespace EngineInterface.Enum
{
    public enum SessionResidenceResult : int
    {
        Success = 0,
        ProjectLimitReached = 1,
        ServiceUnavailable = 2,
        InvalidSessionState = 3,
    }
}
