namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// The state of a communication server, as its monitor reports it.
    /// </summary>
    public class CommunicationServerStatus
    {
        public CommunicationServerData CommunicationServerData { get; set; }
    }
}
