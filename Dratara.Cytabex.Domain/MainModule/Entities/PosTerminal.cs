namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's PosTerminal: the access-control object of the same name.
    /// </summary>
    public class PosTerminal : Dratara.Racs.Domain.MainModule.Entities.PosTerminal
    {
    }
}
