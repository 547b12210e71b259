namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AutomationPointObjectState
    {
        public int AutomationPointID { get; set; }

        public object SwitchingState { get; set; }
    }
}
