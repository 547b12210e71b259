namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmSystemUser : AlarmSystemObject
    {
        public string AlarmSystemUserFriendlyName { get; set; }

        public byte State { get; set; }

        public byte SynchronizationState { get; set; }

        public int VirtualTerminalID { get; set; }
    }
}
