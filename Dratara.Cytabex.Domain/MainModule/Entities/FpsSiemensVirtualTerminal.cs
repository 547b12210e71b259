namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's FpsSiemensVirtualTerminal: the access-control object of the same name.
    /// </summary>
    public class FpsSiemensVirtualTerminal : Dratara.Racs.Domain.MainModule.Entities.FpsSiemensVirtualTerminal
    {
    }
}
