/*
 * Switching states of an automation point, numbered 0 to 4 in declaration order.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public enum AutomationPointSwitchingState
    {
        CommonOff,
        CommonOn,
        Off,
        On,
        Unknown,
    }
}
