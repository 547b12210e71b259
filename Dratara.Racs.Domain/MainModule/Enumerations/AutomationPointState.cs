/*
 * Pairs an automation point's ID with its current switching state.
 */
namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    public class AutomationPointState
    {
        public int AutomationPointID { get; set; }

        public AutomationPointSwitchingState SwitchingState { get; set; }
    }
}
