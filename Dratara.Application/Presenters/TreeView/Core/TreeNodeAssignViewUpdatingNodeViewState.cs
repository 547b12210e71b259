/*
 * Assignment-node update state. On entry it runs the inherited UpdatingNodeViewEntry, which reads
 * the node and calls back into the Selected... methods below to set the commands. Each callback
 * sets one command state. For the deletable pair, it sets both the delete and the
 * remove-assignment commands. Read failures are routed to GettingDataError.
 */
using Dratara.Application.Commands;

namespace Dratara.Application.Presenters.TreeView.Core
{
    /// <summary>
    /// Reads an assignment node from the data source, shows it and sets the add, edit, delete and remove-assignment command
    /// states from what the operator may do on it; then idle.
    /// </summary>
    public class TreeNodeAssignViewUpdatingNodeViewState : TreeNodeAssignViewState
    {
        public TreeNodeAssignViewUpdatingNodeViewState(ITreeNodeAssignViewPresenterFSM presenterFSM, ITreeNodeAssignViewPresenterActions actions, ITreeNodeAssignViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        {
        }

        public override void StateEntry()
        {
            UpdatingNodeViewEntry();
        }

        /// <summary>
        /// Empty because this state is itself reading the node, so a refresh request adds nothing.
        /// </summary>
        public override void UpdateViewFromDatasource()
        {
        }

        public override void Error()
        {
            GettingDataError();
        }

        public override void SelectedEditableNode()
        {
            CommandStates.EditCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            CommandStates.EditCommandState = CommandState.Disabled;
        }

        /// <summary>
        /// Delete and remove-assignment share one decision: a deletable node may also lose its
        /// assignment. The two commands are therefore enabled together here and disabled together
        /// below.
        /// </summary>
        public override void SelectedDeletableNode()
        {
            CommandStates.DeleteCommandState = CommandState.Enabled;
            CommandStates.RemoveAssignCommandState = CommandState.Enabled;
        }

        public override void SelectedNotDeletableNode()
        {
            CommandStates.DeleteCommandState = CommandState.Disabled;
            CommandStates.RemoveAssignCommandState = CommandState.Disabled;
        }

        /// <summary>
        /// Add is decided apart from edit and delete, so a node may allow adding while refusing
        /// editing.
        /// </summary>
        public override void SelectedAddAbleNode()
        {
            CommandStates.AddCommandState = CommandState.Enabled;
        }

        public override void SelectedNotAddAbleNode()
        {
            CommandStates.AddCommandState = CommandState.Disabled;
        }
    }
}
