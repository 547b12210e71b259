namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's FpsPolon6000VirtualTerminal: the access-control object of the same name.
    /// </summary>
    public class FpsPolon6000VirtualTerminal : Dratara.Racs.Domain.MainModule.Entities.FpsPolon6000VirtualTerminal
    {
    }
}
