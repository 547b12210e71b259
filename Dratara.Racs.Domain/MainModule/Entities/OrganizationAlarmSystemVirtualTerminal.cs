namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OrganizationAlarmSystemVirtualTerminal : OrganizationObject
    {
        public AlarmSystemVirtualTerminal AlarmSystemVirtualTerminal { get; set; }

        public int AlarmSystemVirtualTerminalID { get; set; }

        public int GrantedBy { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
