/*
 * Handles the assign-access-communication-servers command while the root organization
 * communication servers tree node presenter is idle, by moving the presenter's state machine into
 * its assigning state. The constructor only hands the FSM, actions and command states to the root
 * idle base.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Application.Services.Data;
using Dratara.Domain.Common;

using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.EventLog;
using Dratara.Application.Views.TreeView.Common;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationCommunicationServersTreeNodeViewIdleState : RootTreeNodeViewIdleState, IRootOrganizationCommunicationServersTreeNodeViewState
    {


        #region Constructor
        public RootOrganizationCommunicationServersTreeNodeViewIdleState(IRootOrganizationCommunicationServersTreeNodeViewPresenterFSM presenterFSM,
                                                                IRootOrganizationCommunicationServersTreeNodeViewPresenterActions actions,
                                                                IRootOrganizationCommunicationServersTreeNodeViewPresenterCommandStates commandStates) :base(presenterFSM, actions, commandStates)
        {

        }
      
    
        #endregion Constructor

        #region Event Handlers
        /// <summary>
        /// This class derives from the root idle state, not the communication servers state, so it
        /// implements the interface member itself.
        /// </summary>
        public void OnAssignAccessCommunicationServersCommand()
        {
            // The base FSM is cast to the communication servers FSM interface to reach its
            // assigning-access state, which then becomes current.
            PresenterFSM.CurrentState = (base.PresenterFSM as IRootOrganizationCommunicationServersTreeNodeViewPresenterFSM)?.StateAssigningAccessCommunicationServers; 
        }
        #endregion

      
    }
}
