/*
 * The tree-node presenter for alarm-system virtual terminals uses this state while a node is being
 * updated. Showing the zones-mapping view or the terminal initialize view is rejected here.
 * Selection callbacks run the base handling and then change the command states that the base
 * constructor also receives.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmSystemVirtualTerminalTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IAlarmSystemVirtualTerminalTreeNodeViewState 
    {
        /// <summary>
        /// The same command-states object passed to the base constructor, kept here under its
        /// alarm-system type so the Initialize command state can be set.
        /// </summary>
        private IAlarmSystemVirtualTerminalTreeNodeViewPresenterCommandStates _commandStates;

        public AlarmSystemVirtualTerminalTreeNodeViewUpdatingNodeViewState(IAlarmSystemVirtualTerminalTreeNodeViewPresenterFSM presenterFSM, IAlarmSystemVirtualTerminalTreeNodeViewPresenterActions actions, IAlarmSystemVirtualTerminalTreeNodeViewPresenterCommandStates commandStates)
        : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        public void OnShowConfigureZonesMappingViewCommand()
        {
            // While a node is updating, this command is refused through the base helper.
            ThrowInvalidOperationException();
        }

        public void OnShowTerminalInitializeViewCommand()
        {
            ThrowInvalidOperationException();
        }
        
        public override void SelectedEditableNode()
        {
            base.SelectedEditableNode();
            // This runs after the base call, so the Initialize setting is the last word on that
            // command for an editable node.
            _commandStates.InitializeCommandState = Dratara.Application.Commands.CommandState.Enabled;
        }
        public override void SelectedNotEditableNode()
        {
            base.SelectedNotEditableNode();
            _commandStates.InitializeCommandState = Dratara.Application.Commands.CommandState.Disabled;
        }
        public override void SelectedNotDeletableNode()
        {
            // Only an operator with system-administrator scope gets the base not-deletable
            // handling; anyone else has the Delete command made invisible.
            if (Actions.HasCurrentOperatorSystemAdministratorScope())
            {
                base.SelectedNotDeletableNode();
            }
            else
                _commandStates.DeleteCommandState = Dratara.Application.Commands.CommandState.Invisible;
        }
    }
}
