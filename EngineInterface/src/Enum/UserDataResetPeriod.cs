/*
 * Reset periods from Hourly (0) up to Yearly (4), with Never as 5.
 */
namespace EngineInterface.Enum
{
    public enum UserDataResetPeriod : int
    {
        Hourly = 0,
        Daily = 1,
        Weekly = 2,
        Monthly = 3,
        Yearly = 4,
        Never = 5,
    }
}
