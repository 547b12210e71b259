/*
 * Default state for the root organization communication servers tree node presenter, adding the
 * assign-access-communication-servers command to the root state it derives from. By default the
 * command is rejected; its handler is virtual so a derived state can accept it.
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
    public class RootOrganizationCommunicationServersTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationCommunicationServersTreeNodeViewState
    {


        #region Constructor
        public RootOrganizationCommunicationServersTreeNodeViewState(IRootOrganizationCommunicationServersTreeNodeViewPresenterFSM presenterFSM,
                                                                IRootOrganizationCommunicationServersTreeNodeViewPresenterActions actions,
                                                                IRootOrganizationCommunicationServersTreeNodeViewPresenterCommandStates commandStates) :base(presenterFSM, actions, commandStates)
        {

        }
      
        #endregion Constructor

        #region Event Handlers
       
        /// <summary>
        /// States that accept the command override this handler.
        /// </summary>
        public virtual void OnAssignAccessCommunicationServersCommand()
        {
            // Reaching this line means the current state has no override, so the command is
            // treated as invalid here.
            ThrowInvalidOperationException();
        }
        #endregion


    }
}
