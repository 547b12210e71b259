namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AlarmSystemUser : AlarmSystemObject
    {
        /// <summary>The object's name, as the trees caption it.</summary>
        public string AlarmSystemUserFriendlyName => Name;

        public byte State { get; set; }

        public byte SynchronizationState { get; set; }

        public int VirtualTerminalID { get; set; }
    }
}
