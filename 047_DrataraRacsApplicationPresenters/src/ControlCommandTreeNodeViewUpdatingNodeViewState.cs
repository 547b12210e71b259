/*
 * An updating state for a control command node that, after a successful update, enables the remote
 * command only while the parent controller is active. It then pushes the new command states to the
 * command source.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class ControlCommandTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState,
        IControlCommandTreeNodeViewState
    {
        #region Constructors

        public ControlCommandTreeNodeViewUpdatingNodeViewState(
            IControlCommnadTreeNodeViewPresenterFSM presenterFSM,
            IControlCommandTreeNodeViewPresenterActions actions,
            IControlCommandTreeNodeViewPresenterCommandStates commandStates
           )
            : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
        }

        #endregion

        public override void Success()
        {
            base.Success();

            // Checked on every successful update, so the command follows the controller's current
            // activity rather than a cached value.
            if (_actions.IsParentControllerActive())
            {
                _presenterFSM.RemoteCommandState = CommandState.Enabled;
            }
            else
            {
                _presenterFSM.RemoteCommandState = CommandState.Disabled;
            }
            // Applied after the state is set, so the command source shows the enabled or disabled
            // value just chosen.
            _actions.ApplyCommandStatesToCommandSource();
        }

        #region IControlCommandTreeNodeViewEvents

        public void OnExecuteRemoteCommand()
        {
            // A remote command that arrives during an update is not run. It goes to
            // ThrowInvalidOperationException.
            ThrowInvalidOperationException();
        }
        #endregion

        #region Private Fields

        private readonly IControlCommnadTreeNodeViewPresenterFSM _presenterFSM;
        private readonly IControlCommandTreeNodeViewPresenterActions _actions;

        #endregion
    }
}
