/*
 * Finishes the refresh of an access point node. It runs the base success handling, sets the remote
 * command to Enabled when the parent controller is active and to Visible when it is not, and
 * applies the command states to the command source. A remote command request during this state is
 * rejected with ThrowInvalidOperationException.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class FullAccessPointTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IFullAccessPointTreeNodeViewState
    {
        private readonly IAccessPointTreeNodeViewPresenterFSM _presenterFSM;
        private readonly IStandardAccessPointTreeNodeViewPresenterActions _actions;

        public FullAccessPointTreeNodeViewUpdatingNodeViewState(
            IAccessPointTreeNodeViewPresenterFSM presenterFSM, 
            IStandardAccessPointTreeNodeViewPresenterActions actions, 
            IAccessPointTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
        }

        public override void Success()
        {
            base.Success();
                                    
            if (_actions.IsParentControllerActive)
            {
                _presenterFSM.RemoteCommandState = CommandState.Enabled;
            }
            else
            {
                _presenterFSM.RemoteCommandState = CommandState.Visible;
            }
            // Applied after RemoteCommandState is chosen so the command source receives the new
            // value.
            _actions.ApplyCommandStatesToCommandSource();
        }

        #region IAccessPointTreeNodeViewState members

        #region IAccessPointTreeNodeViewEvents members

        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }
        #endregion
        #endregion

    }
}
