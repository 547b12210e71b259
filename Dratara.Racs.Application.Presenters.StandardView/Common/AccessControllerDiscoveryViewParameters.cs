using Dratara.Application.Presenters.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Looks for controllers through a communication server, into the network of that id (Id) when
    /// JustForSelectedNetwork.
    /// </summary>
    public class AccessControllerDiscoveryViewParameters : AddViewParameters
    {
        public AccessControllerDiscoveryViewParameters(int communicationServerId, bool justForSelectedNetwork)
        {
            CommunicationServerId = communicationServerId;
            JustForSelectedNetwork = justForSelectedNetwork;
        }

        public int CommunicationServerId { get; }

        public bool JustForSelectedNetwork { get; }
    }
}
