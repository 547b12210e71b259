/*
 * Defines the root networks tree node state, which hands the presenter state machine, actions and
 * command states to the base root state and answers its interface's configuration,
 * controller-creator and firmware requests by calling the inherited ThrowInvalidOperationException
 * helper.
 */
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootNetworksTreeNodeViewState: Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewState, IRootNetworksTreeNodeViewState
    {
        /// <summary>
        /// Adds no state of its own; all three collaborators go to the base constructor unchanged.
        /// </summary>
        public RootNetworksTreeNodeViewState(
            Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterFSM controllerFSM,
            Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterActions actions,
            Dratara.Application.Presenters.TreeView.Core.IRootTreeNodeViewPresenterCommandStates commandStates) 
            : base(controllerFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Like the two handlers below, this only calls the inherited helper, so this state adds no
        /// handling of its own for these requests.
        /// </summary>
        public void OnSendConfiguration()
        {
            ThrowInvalidOperationException();
           
        }

        public void OnShowControllerCreatorCommand()
        {
            ThrowInvalidOperationException();
           
        }
        public void OnUpdateFirmwareCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
