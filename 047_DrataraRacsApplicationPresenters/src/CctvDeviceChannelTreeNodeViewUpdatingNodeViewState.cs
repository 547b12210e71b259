/*
 * Decides whether the edit and delete commands for a CCTV device channel tree node are enabled
 * while the node is in its updating state. Each selection notification sets exactly one of the two
 * commands, to Enabled or Disabled.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class CctvDeviceChannelTreeNodeViewUpdatingNodeViewState :
        TreeNodeViewUpdatingNodeViewState, ICctvDeviceChannelTreeNodeViewState
    {
        /// <summary>
        /// Holds the command states under their channel-specific interface so that the edit and
        /// delete properties can be set. The same object is also handed to the base constructor.
        /// </summary>
        private readonly ICctvDeviceChannelTreeNodeViewPresenterCommandStates _commandStates;

        public CctvDeviceChannelTreeNodeViewUpdatingNodeViewState(
            ICctvDeviceChannelTreeNodeViewPresenterFSM presenterFSM,
            ICctvDeviceChannelTreeNodeViewPresenterActions actions,
            ICctvDeviceChannelTreeNodeViewPresenterCommandStates commandStates
            ) : base(presenterFSM, actions, commandStates)
        {
            _commandStates = commandStates;
        }

        /// <summary>
        /// The edit command and the delete command are set independently. Each pair of overrides
        /// touches only its own property.
        /// </summary>
        public override void SelectedEditableNode()
        {
            _commandStates.EditCctvDeviceChannelCommandState = CommandState.Enabled;
        }

        public override void SelectedNotEditableNode()
        {
            _commandStates.EditCctvDeviceChannelCommandState = CommandState.Disabled;
        }
        
        public override void SelectedDeletableNode()
        {
            _commandStates.DeleteCctvDeviceChannelCommandState = CommandState.Enabled;
        }

        public override void SelectedNotDeletableNode()
        {
            _commandStates.DeleteCctvDeviceChannelCommandState = CommandState.Disabled;
        }
    }
}
