/*
 * Battery charge status values, with Unknown as the zero default.
 */
namespace EngineInterface.BaseType
{
    public enum ClientBatteryStatus
    {
        Unknown = 0,
        Charging = 1,
        Discharging = 2,
        NotCharging = 3,
        Full = 4,
    }
}
