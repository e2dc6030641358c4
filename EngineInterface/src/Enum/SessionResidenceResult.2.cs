/*
 * Outcome of a session residence request; zero means Success.
 */
namespace EngineInterface.Enum
{
    public enum SessionResidenceResult
    {
        Success           = 0,
        ProjectLimitReached = 1,
        ServiceUnavailable  = 2,
        InvalidSessionState = 3,
    }
}
