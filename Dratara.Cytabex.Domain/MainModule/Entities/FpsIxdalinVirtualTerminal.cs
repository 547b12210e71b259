namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's FpsIxdalinVirtualTerminal: the access-control object of the same name.
    /// </summary>
    public class FpsIxdalinVirtualTerminal : Dratara.Racs.Domain.MainModule.Entities.FpsIxdalinVirtualTerminal
    {
    }
}
