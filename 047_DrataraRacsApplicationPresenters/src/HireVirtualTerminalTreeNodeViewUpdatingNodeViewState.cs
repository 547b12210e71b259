/*
 * Extends the generic updating-node tree state for hire virtual terminal nodes: after the base
 * handles a selection, it shows or hides the add virtual controller function key command, and it
 * answers that command by calling the inherited exception helper.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class HireVirtualTerminalTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IHireVirtualTerminalTreeNodeViewState
    {
        /// <summary>
        /// The same object passed to the base, kept with this type so the class can set
        /// AddVirtualControllerFunctionKeyCommandState.
        /// </summary>
        private readonly IHireVirtualTerminalTreeNodeViewPresenterCommandStates _commandStates;

        public HireVirtualTerminalTreeNodeViewUpdatingNodeViewState(
            IHireVirtualTerminalTreeNodeViewPresenterFSM presenterFSM,
            IHireVirtualTerminalTreeNodeViewPresenterActions actions,
            IHireVirtualTerminalTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();
            // Set after the base call, so an editable selection always ends with this command
            // visible.
            _commandStates.AddVirtualControllerFunctionKeyCommandState = CommandState.Visible;
        }
        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            // Hidden for non-editable nodes, mirroring SelectedEditableNode.
            _commandStates.AddVirtualControllerFunctionKeyCommandState = CommandState.Invisible;
        }

        public void OnAddVirtualControllerFunctionKeyCommand()
        {
            // This state makes no command-state change for the add command; it only calls the
            // inherited ThrowInvalidOperationException.
            ThrowInvalidOperationException();
        }

    }
}
