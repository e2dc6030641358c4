/*
 * How often user data resets, from Hourly at zero to Never last.
 */
namespace EngineInterface.Enum
{
    public enum UserDataResetPeriod
    {
        Hourly = 0x00,
        Daily = 0x01,
        Weekly = 0x02,
        Monthly = 0x03,
        Yearly = 0x04,
        Never = 0x05,
    }
}
