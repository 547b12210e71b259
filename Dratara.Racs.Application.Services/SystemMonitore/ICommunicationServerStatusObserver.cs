namespace Dratara.Racs.Application.Services.SystemMonitore
{
    /// <summary>
    /// Told each change of the state of a communication server.
    /// </summary>
    public interface ICommunicationServerStatusObserver
    {
        void Update(CommunicationServerStatus communicationServerStatus);
    }
}
