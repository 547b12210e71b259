/*
 * Runs the edit dialog of an assignment node on entry. A success notifies listeners and re-reads
 * the node through the updating state; a cancel goes to the shared cancel handling; an error is
 * shown, logged and returns to idle.
 */
using System;
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Shows the edit dialog of an assignment node; after a change the node is read again.
    /// </summary>
    public class TreeNodeAssignViewEditingState : TreeNodeAssignViewState
    {
        public TreeNodeAssignViewEditingState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            switch (Actions.ShowModalEditingView())
            {
                case EditViewDialogResult.Success:
                    Success();
                    break;
                case EditViewDialogResult.Canceled:
                    Canceled();
                    break;
                case EditViewDialogResult.Error:
                    Error();
                    break;
                default:
                    // Answers outside the three known values throw NotImplementedException.
                    throw new NotImplementedException();
            }
        }

        public override void UpdateViewFromDatasource()
        {
        }

        public override void Success()
        {
            Actions.NotifyEventNodeDataUpdated();
            // Success ends in the updating state rather than in idle, so the node is read again
            // after the change.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void Error()
        {
            Actions.ShowEditingError();
            Actions.LogEditingError();
            // An edit error skips the re-read and goes straight to idle.
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
