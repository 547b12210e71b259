namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Opens the controller wizard on a network of a communication server, and whether that network is the
    /// default one of the controllers folder.
    /// </summary>
    public class AccessControllerCreateWizardViewParameters
    {
        public AccessControllerCreateWizardViewParameters(int? communicationServerId, int? networkId, bool isDefaultNetwork)
        {
            CommunicationServerId = communicationServerId;
            NetworkId = networkId;
            IsDefaultNetwork = isDefaultNetwork;
        }

        public int? CommunicationServerId { get; }

        public int? NetworkId { get; }

        public bool IsDefaultNetwork { get; }
    }
}
