using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// A class that represents the ObjectMapTreeNodeView updating state for presenter.
    /// </summary>
    public class ObjectMapTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState,
        IObjectMapTreeNodeViewState
    {
        /// <summary>
        /// Kept separately because this state sets the elements-edit command state, which the base
        /// class doesn't handle.
        /// </summary>
        private readonly IObjectMapTreeNodeViewPresenterCommandStates _commandStates;

        /// <summary>
        /// Initializes a new instance of the ObjectMapTreeNodeViewUpdatingNodeViewState class.
        /// </summary>
        /// <param name="presenterFSM">Presenter finite state machine.</param>
        /// <param name="actions">Presenter actions.</param>
		/// <param name="commandStates">Presenter command states.</param>
        public ObjectMapTreeNodeViewUpdatingNodeViewState(IObjectMapTreeNodeViewPresenterFSM presenterFSM, IObjectMapTreeNodeViewPresenterActions actions, IObjectMapTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        /// <summary>
        /// Indicates that the current node has been selected in the parent tree view and the node is editable.
        /// </summary>
        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();
            // The elements edit follows the editable state of the selected node and is enabled
            // only when the node is editable.
            _commandStates.EditMapElementsCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Indicates that the current node has been selected in the parent tree view and the node is not editable.
        /// </summary>
        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.EditMapElementsCommandState = CommandState.Disabled;
        }

        /// <summary>
        /// Handles the EditMapElements command.
        /// </summary>
        public void OnEditMapElementsCommand()
        {
            // Elements editing isn't allowed while the node view is updating; the base helper
            // throws for this state.
            ThrowInvalidOperationException();
        }
    }
}
