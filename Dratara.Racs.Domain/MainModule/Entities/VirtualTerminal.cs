namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class VirtualTerminal
    {
        public string OnlineStateDisplayText { get; set; }
    }
}
