/*
 * Links an organization to a key depositor virtual terminal, with the granting operator and a
 * list-row state, where 4 means deleted by another user.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationKeyDepositorVirtualTerminal : OrganizationObject
    {
        public int GrantedBy { get; set; }

        public KeyDepositorVirtualTerminal KeyDepositorVirtualTerminal { get; set; }

        public int KeyDepositorVirtualTerminalID { get; set; }

        public byte State { get; set; }
    }
}
