namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's FpsEsserVirtualTerminal: the access-control object of the same name.
    /// </summary>
    public class FpsEsserVirtualTerminal : Dratara.Racs.Domain.MainModule.Entities.FpsEsserVirtualTerminal
    {
    }
}
