namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AutomationPointObjectState
    {
        public int AutomationPointID { get; set; }

        public byte SwitchingState { get; set; }
    }
}
