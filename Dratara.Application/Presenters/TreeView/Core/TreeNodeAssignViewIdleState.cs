/*
 * Is the resting state of an assignment node: each event either acts in place or moves to a busy
 * state. Besides add, edit and delete, it also accepts the remove-assign command.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Idle: an assignment node takes the operator's commands, each moving the presenter to the state that
    /// runs it.
    /// </summary>
    public class TreeNodeAssignViewIdleState : TreeNodeAssignViewState
    {
        public TreeNodeAssignViewIdleState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            IdleEntry();
        }

        public override void OnExpand()
        {
            // Each expand goes to filling, so the children are read again on every opening.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        /// <summary>
        /// Collapsing does nothing.
        /// </summary>
        public override void OnCollapse()
        {
        }

        public override void OnSelect()
        {
            // Selecting moves to the updating state, which reads the node again.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void OnContextMenu()
        {
            // The context menu and the document open act directly and stay in idle.
            Actions.ShowContextMenu();
        }

        public override void OnOpenDocumentCommand()
        {
            Actions.ShowDocumentView();
        }

        public override void OnAddCommand()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateAddingChildNode;
        }

        public override void OnEditCommand()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateEditing;
        }

        public override void OnDeleteCommand()
        {
            PresenterFSM.CurrentState = PresenterFSM.StateDeleting;
        }

        public override void OnRemoveAssignCommand()
        {
            // Remove-assign has its own state, which the presenter creates lazily on first use.
            PresenterFSM.CurrentState = PresenterFSM.StateRemovingAssign;
        }
    }
}
