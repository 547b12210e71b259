/*
 * Runs the remove-assignment command of an assignment node in one pass on entry. It asks for
 * confirmation in a modal dialog, then removes the assignment from the data source. On success the
 * node's view is removed and a deleted-node notification goes out; on failure an error is shown
 * and logged. Both of these outcomes set the FSM back to idle, while a declined confirmation goes
 * through the inherited Canceled.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Asks whether to remove the assignment shown by the node and removes it; the node goes.
    /// </summary>
    public class TreeNodeAssignViewRemovingAssignState : TreeNodeAssignViewState
    {
        public TreeNodeAssignViewRemovingAssignState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            // Any answer other than Yes counts as a refusal, so nothing is removed unless the
            // operator says Yes.
            if (Actions.ShowModalAcceptRemovingAssignMessage() != AcceptQueryMessageDialogResult.Yes)
            {
                Canceled();
                return;
            }
            Continue();
        }

        /// <summary>Removes the assignment once the removing was confirmed.</summary>
        protected void Continue()
        {
            if (Actions.RemoveSelectedRowAssignFromDatasource() == RemoveSelectedRowAssignFromDatasourceResult.Success)
            {
                Success();
            }
            else
            {
                Error();
            }
        }

        /// <summary>
        /// Left empty, so a data-source refresh arriving during the removal changes nothing.
        /// </summary>
        public override void UpdateViewFromDatasource()
        {
        }

        public override void Success()
        {
            // The node's view goes first, then the notification, and only then the return to idle,
            // so listeners are told after the node is gone.
            Actions.RemoveNodeView();
            Actions.NotifyEventNodeDataDeleted();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.ShowRemovingAssignError();
            Actions.LogRemovingAssignError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
