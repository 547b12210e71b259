/*
 * Default state for this tree node that turns down the assign-CCTV-devices command.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationCctvDevicesTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationCctvDevicesTreeNodeViewState, IRootOrganizationCctvDevicesTreeNodeViewEvents
    {
        public RootOrganizationCctvDevicesTreeNodeViewState(IRootOrganizationCctvDevicesTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationCctvDevicesTreeNodeViewPresenterActions actions, IRootOrganizationCctvDevicesTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates) {}

        /// <summary>
        /// This method is virtual so that derived states can accept the command. The idle state
        /// above derives from another base class and supplies its own handler.
        /// </summary>
        public virtual void OnAssignCctvDevicesCommand()
        {
            // The command is invalid in any state that does not override this method.
            ThrowInvalidOperationException();
        }
    }
}
