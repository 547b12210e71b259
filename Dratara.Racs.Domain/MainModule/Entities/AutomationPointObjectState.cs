/*
 * The switching state of one automation point, keyed by the point's ID, as an IObjectState.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AutomationPointObjectState : IObjectState
    {
        public int AutomationPointID { get; set; }

        public AutomationPointSwitchingState SwitchingState { get; set; }
    }
}
