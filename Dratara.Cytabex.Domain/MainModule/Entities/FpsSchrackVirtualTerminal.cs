namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's FpsSchrackVirtualTerminal: the access-control object of the same name.
    /// </summary>
    public class FpsSchrackVirtualTerminal : Dratara.Racs.Domain.MainModule.Entities.FpsSchrackVirtualTerminal
    {
        public string Address { get; set; }

        public string FirePanel { get; set; }

        public string ServerClass { get; set; }
    }
}
