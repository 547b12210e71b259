/*
 * Handles adding a child to a POS terminal tree node: on entry it opens the modal dialog from
 * ShowModalAddingFeederView and routes the result to Success, Canceled or Error. Success reloads
 * the node and hands the state machine to child-node filling, while cancel and error return it to
 * idle.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PosTerminalTreeNodeViewAddingCredentialAuthenticationFactorState : TreeNodeViewAddingChildNodeState
    {
        /// <summary>
        /// Typed reference that reaches the members the base Actions does not expose, such as
        /// ShowModalAddingFeederView and SetNodeHasChildren.
        /// </summary>
        private readonly IPosTerminalTreeNodeViewPresenterActions _actions;

        public PosTerminalTreeNodeViewAddingCredentialAuthenticationFactorState(IPosTerminalTreeNodeViewPresenterFSM presenterFSM, IPosTerminalTreeNodeViewPresenterActions actions, IPosTerminalTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
            _actions = actions;
        }

        #region ITreeNodeViewState members

        public override void StateEntry()
        {
            // There is no default branch, so any other dialog result leaves the current state
            // unchanged.
            switch (_actions.ShowModalAddingFeederView())
            {
                case AddViewDialogResult.Success:
                    Success();
                    break;
                case AddViewDialogResult.Cancel:
                    Canceled();
                    break;
                case AddViewDialogResult.Error:
                    Error();
                    break;
            }
        }

        public override void Success()
        {
            // The node is marked as having children, expanded and redrawn only when its data
            // reloads successfully, but the state still moves to child filling either way.
            if (Actions.GetNodeDataFromDatasource() == GetDataFromDatasourceResult.Success)
            {
                _actions.SetNodeHasChildren();
                _actions.Expand();
                Actions.UpdateNodeView();
            }
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        public override void Canceled()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            _actions.ShowAddingFeederError();
            _actions.LogAddingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        #endregion
    }
}
