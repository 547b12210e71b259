/*
 * Root tree-node view state whose assign-fingerprint-devices command is left for derived states to
 * handle.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.TreeView.Core;

    public class RootOrganizationFingerprintDevicesTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationFingerprintDevicesTreeNodeViewState
    {
        /// <summary>
        /// Passes all three dependencies straight to the base state and keeps none itself.
        /// </summary>
        public RootOrganizationFingerprintDevicesTreeNodeViewState(IRootOrganizationFingerprintDevicesTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationFingerprintDevicesTreeNodeViewPresenterActions actions, IRootOrganizationFingerprintDevicesTreeNodeViewPresenterCommandStates commandStates)
            : base(presenterFSM, actions, commandStates)
        { }

        /// <summary>
        /// Virtual so a derived state can handle the command; this version only calls the inherited
        /// ThrowInvalidOperationException.
        /// </summary>
        public virtual void OnAssignFingerprintDevicesCommand()
        { ThrowInvalidOperationException(); }
    }
}
