namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's FpsPolon4000VirtualTerminal: the access-control object of the same name.
    /// </summary>
    public class FpsPolon4000VirtualTerminal : Dratara.Racs.Domain.MainModule.Entities.FpsPolon4000VirtualTerminal
    {
    }
}
