/*
 * Defines the updating state of an access-zone tree node. After a successful update it enables or
 * disables the remote and show-occupancy commands together, depending on whether the parent
 * controller is active. It then pushes the command states to the command source.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView.Common;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    
    public class AccessZoneTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IAccessZoneTreeNodeViewState
    {
        private readonly IAccessZoneTreeNodeViewPresenterFSM _presenterFSM;
        private readonly IAccessZoneTreeNodeViewPresenterActions _actions;
        
        public AccessZoneTreeNodeViewUpdatingNodeViewState(IAccessZoneTreeNodeViewPresenterFSM presenterFSM, IAccessZoneTreeNodeViewPresenterActions actions, IAccessZoneTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
            _presenterFSM = presenterFSM;
            _actions = actions;
        }

        /// <summary>
        /// Both commands follow IsParentControllerActive after base success handling.
        /// ApplyCommandStatesToCommandSource comes last so the command source sees the new states.
        /// </summary>
        public override void Success()
        {
            base.Success();

            if(_actions.IsParentControllerActive)
            {
                _presenterFSM.RemoteCommandState = CommandState.Enabled;
                _presenterFSM.ShowOccupancyAccessZoneCommandState = CommandState.Enabled;
            }
            else
            {
                _presenterFSM.RemoteCommandState = CommandState.Disabled;
                _presenterFSM.ShowOccupancyAccessZoneCommandState = CommandState.Disabled;
            }
            
            _actions.ApplyCommandStatesToCommandSource();
        }
        
        #region IAccessZoneTreeNodeViewState Members

        /// <summary>
        /// Remote commands are refused while the node view is updating.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }

        #endregion
    }
}
