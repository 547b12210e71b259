/*
 * Is the resting state of a folder node: each view event or command either calls an action
 * directly and stays here, or hands over to a busy state.
 */
namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Idle: a folder node takes the operator's commands, each moving the presenter to the state that
    /// runs it.
    /// </summary>
    public class RootTreeNodeViewIdleState : RootTreeNodeViewState
    {
        public RootTreeNodeViewIdleState(IRootTreeNodeViewPresenterFSM presenterFSM, IRootTreeNodeViewPresenterActions actions, IRootTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            IdleEntry();
        }

        public override void OnExpand()
        {
            // Every expand moves to filling, so the children are read again each time the node
            // opens.
            PresenterFSM.CurrentState = PresenterFSM.StateFillingChildNodes;
        }

        /// <summary>
        /// Collapsing changes no state and reads nothing.
        /// </summary>
        public override void OnCollapse()
        {
        }

        public override void OnSelect()
        {
            // Selecting re-reads the node, and that state also refreshes which commands are
            // enabled.
            PresenterFSM.CurrentState = PresenterFSM.StateUpdatingNodeView;
        }

        public override void OnContextMenu()
        {
            // The context menu and the document open run in place without leaving idle.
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
    }
}
