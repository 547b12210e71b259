/*
 * The updating-phase state for a door-group tree node presenter. It passes the FSM, actions and
 * command-state objects to its base. It answers the add-door and remote-execute events only by
 * calling the inherited ThrowInvalidOperationException, so neither command does any work while
 * this state is current.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Application.Services.Core;
using Dratara.Racs.Application.Services.Data;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessDoorGroupTreeNodeViewUpdatingNodeViewState : TreeNodeViewUpdatingNodeViewState, IAccessDoorGroupTreeNodeViewState, IAccessDoorGroupTreeNodeViewEvents
    {
        public AccessDoorGroupTreeNodeViewUpdatingNodeViewState(IAccessDoorGroupTreeNodeViewPresenterFSM presenterFSM, IAccessDoorGroupTreeNodeViewPresenterActions actions, IAccessDoorGroupTreeNodeViewPresenterCommandStates commandStates) :
            base(presenterFSM, actions, commandStates) { }

        /// <summary>
        /// Add-door is one of the door-group events that this state must handle, and it goes
        /// straight to the inherited throw helper.
        /// </summary>
        public void OnAddAccessDoorCommand()
        {
            ThrowInvalidOperationException();
        }

        public void OnExecuteRemoteCommand()
        {
            ThrowInvalidOperationException();
        }
    }
}
