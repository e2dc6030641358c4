/*
 * Power source states, kept separate from battery status; Unknown is the zero default.
 */
namespace EngineInterface.BaseType
{
    public enum ClientPowerState
    {
        Unknown = 0,
        OnBattery = 1,
        NoBattery = 2,
        Charging = 3,
        Charged = 4,
    }
}
