namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's FireProtectionSystemVirtualTerminal: the access-control object of the same name.
    /// </summary>
    public class FireProtectionSystemVirtualTerminal : Dratara.Racs.Domain.MainModule.Entities.FireProtectionSystemVirtualTerminal
    {
        public string Address { get; set; }

        public byte State { get; set; }
    }
}
