/*
 * A door tree node view state whose remote-command handler and two door report handlers each pass
 * control to the inherited ThrowInvalidOperationException and do nothing else; the constructor
 * only forwards the state machine, actions and command states to the base class.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FullAccessDoorTreeNodeViewState : TreeNodeViewState,
        IFullAccessDoorTreeNodeViewState
    {
        public FullAccessDoorTreeNodeViewState(
            IAccessDoorTreeNodeViewPresenterFSM presenterFSM,
            IAccessDoorTreeNodeViewPresenterActions actions,
            IAccessDoorTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM,
                  actions,
                  commandStates)
        {
        }

        /// <summary>
        /// The two report handlers below follow this same pattern.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowDoorAllowedUsersReportCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnShowDoorAllowedCredentialsReportCommand()
        {
            ThrowInvalidOperationException();
        }

    }
}
