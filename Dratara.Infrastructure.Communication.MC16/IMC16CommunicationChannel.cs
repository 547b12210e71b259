namespace Dratara.Infrastructure.Communication.MC16
{
    /// <summary>
    /// The program's channel to the communication services of its communication servers.
    /// </summary>
    public interface IMC16CommunicationChannel
    {
        /// <summary>
        /// Sends one request to the communication service at host and port and returns its reply.
        /// Throws CommunicationServiceUnavailableException when the service can't be reached.
        /// </summary>
        string Send(string host, int port, string request);
    }
}
