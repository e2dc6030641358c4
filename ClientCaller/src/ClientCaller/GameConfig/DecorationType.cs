/*
 * Lists decoration model kinds 0 to 2; MAX_DECORATIONTYPE equals 3, their count.
 */
namespace ClientCaller.GameConfig
{
    internal enum DecorationType : uint
    {
        STATICMODEL,
        ANIMATEDMODEL,
        SPRINGMODEL,
        MAX_DECORATIONTYPE
    }
}
