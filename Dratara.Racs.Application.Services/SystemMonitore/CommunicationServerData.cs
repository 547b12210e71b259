namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// A communication server as its monitor sees it: its ID, name and working state.
    /// </summary>
    public class CommunicationServerData
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public byte WorkingState { get; set; }
    }
}
