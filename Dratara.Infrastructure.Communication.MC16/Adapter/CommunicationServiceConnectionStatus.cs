namespace Dratara.Infrastructure.Communication.MC16.Adapter
{
    /// <summary>
    /// A communication service found on the network, as the communication server selection lists it.
    /// </summary>
    public class CommunicationServiceConnectionStatus
    {
        public string Address { get; set; }

        public string Datasource { get; set; }

        public string ServerName { get; set; }

        public string ServerVersion { get; set; }
    }
}
