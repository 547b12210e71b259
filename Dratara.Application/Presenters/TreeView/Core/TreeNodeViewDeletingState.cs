/*
 * Runs the delete command of a node. It asks for confirmation, then deletes the node's object
 * through a concurrency-checked call. A concurrency conflict opens a modal choice to reload,
 * delete anyway or leave the object. A successful delete removes the node's view, sends a deleted
 * notification and returns to idle. Errors show and log a deleting error and also return to idle.
 */
using Dratara.Application.Presenters.Core;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Asks whether to delete the object of a node and deletes it; when someone else changed it
    /// meanwhile, the operator chooses to reload it, delete it anyway or leave it.
    /// </summary>
    public class TreeNodeViewDeletingState : TreeNodeViewState
    {
        public TreeNodeViewDeletingState(ITreeNodeViewPresenterFSM presenterFSM, ITreeNodeViewPresenterActions actions, ITreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            if (Actions.ShowModalAcceptDeletingMessage() != AcceptQueryMessageDialogResult.Yes)
            {
                Canceled();
                return;
            }
            Continue();
        }

        /// <summary>Deletes the node's object once the deleting was confirmed.</summary>
        protected void Continue()
        {
            // Each result has its own path. Success removes the node, ObjectNotFound goes to the
            // inherited NodeDataNotExistsInDatasource, and OptimisticConcurrency asks the
            // operator. Any other value, including Error, is treated as a failure.
            switch (Actions.DeleteNodeDataFromDatasource())
            {
                case DeleteSelectedRowDataFromDatasourceResult.Success:
                    Success();
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound:
                    NodeDataNotExistsInDatasource();
                    break;
                case DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency:
                    NodeDataChangedInDatasourceSinceUpdateNode();
                    break;
                default:
                    Error();
                    break;
            }
        }

        /// <summary>Someone else changed or deleted the node's object meanwhile: the operator chooses.</summary>
        protected void NodeDataChangedInDatasourceSinceUpdateNode()
        {
            // Reload moves to the updating state, so the node is read again and shows the current
            // data instead of being deleted. Error shows and logs. Any other answer, including
            // Cancel, is handled by Canceled.
            switch (Actions.ShowModalOptimisticConcurrencyView())
            {
                case OptimisticConcurrencyViewDialogResult.Reload:
                    PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
                    break;
                case OptimisticConcurrencyViewDialogResult.Delete:
                    // The forced delete runs once without the concurrency check. Any result but
                    // Success is an error, so the conflict dialog cannot appear a second time.
                    if (Actions.DeleteNodeDataFromDatasourceWithoutHandlingConcurrency() == DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success)
                    {
                        Success();
                    }
                    else
                    {
                        Error();
                    }
                    break;
                case OptimisticConcurrencyViewDialogResult.Error:
                    Error();
                    break;
                default:
                    Canceled();
                    break;
            }
        }

        public override void UpdateViewFromDatasource()
        {
        }

        public override void Success()
        {
            // Same ending as a confirmed first try: the view goes, then the notification, then
            // idle.
            Actions.RemoveNodeView();
            Actions.NotifyEventNodeDataDeleted();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }

        public override void Error()
        {
            Actions.ShowDeletingError();
            Actions.LogDeletingError();
            PresenterFSM.CurrentState = PresenterFSM.StateIdle;
        }
    }
}
