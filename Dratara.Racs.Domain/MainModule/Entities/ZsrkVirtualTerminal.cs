namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A terminal that registers events for a court (ZSRK) to export.
    /// </summary>
    public class ZsrkVirtualTerminal : VirtualTerminal
    {
    }
}
