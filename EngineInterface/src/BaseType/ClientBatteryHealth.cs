/*
 * Battery health states; Unknown is zero, so it is the default value.
 */
namespace EngineInterface.BaseType
{
    public enum ClientBatteryHealth
    {
        Unknown = 0,
        Good = 1,
        Dead = 2,
        OverVoltage = 3,
        Overheat = 4,
    }
}
