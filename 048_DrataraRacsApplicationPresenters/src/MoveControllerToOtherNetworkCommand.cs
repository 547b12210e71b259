/*
 * Moves an access controller to another network by saving a changed copy of it through the server
 * proxy. Execute clones the controller and sets the copy's network to the new network's id and its
 * updater to the operator. It then passes both the original and the copy to the access-controller
 * proxy service's Update. Any exception becomes CommandErrorMessage, and Execute returns false.
 */
using System;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Commands
{
    /// <summary>
    /// Moves an access controller to another network: the controller is stored with the new network's id. Execute
    /// tells whether it was; if not, CommandErrorMessage gives the error.
    /// </summary>
    public class MoveControllerToOtherNetworkCommand
    {
        private readonly IServerProxy _serverProxy;
        private readonly AccessController _accessController;
        private readonly Network _newNetwork;
        private readonly int _operatorId;
        private readonly Guid _sessionToken;

        public MoveControllerToOtherNetworkCommand(IServerProxy serverProxy, AccessController accessController, Network newNetwork, int operatorId, Guid sessionToken)
        {
            _serverProxy = serverProxy;
            _accessController = accessController;
            _newNetwork = newNetwork;
            _operatorId = operatorId;
            _sessionToken = sessionToken;
        }

        public string CommandErrorMessage { get; private set; }

        public bool Execute()
        {
            try
            {
                // The copy is what changes; the controller passed to the constructor keeps its old
                // values, and both objects go to Update.
                var moved = _accessController.Clone();
                moved.NetworkID = _newNetwork.ID;
                moved.ModificationInfo.UpdatedBy = _operatorId;
                // The third argument is always false here.
                _serverProxy.GetService<IAccessControllerProxyService>().Update(_accessController, moved, false);
                return true;
            }
            catch (Exception exception)
            {
                // Only the message is kept. A later successful run does not reset it, so read it
                // only after Execute returns false.
                CommandErrorMessage = exception.Message;
                return false;
            }
        }
    }
}
