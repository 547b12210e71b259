namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationFireProtectionSystemVirtualTerminal : OrganizationObject
    {
        public FireProtectionSystemVirtualTerminal FireProtectionSystemVirtualTerminal { get; set; }

        public int FireProtectionSystemVirtualTerminalID { get; set; }

        public int GrantedBy { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
