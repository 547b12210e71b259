/*
 * Default attendance-zones root node state, built on the general root state rather than the idle
 * one. Subclasses reject the assign command through the inherited exception helper unless they
 * override it.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootOrganizationAttendanceZonesTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationAttendanceZonesTreeNodeViewState
    {
        public RootOrganizationAttendanceZonesTreeNodeViewState(IRootOrganizationAttendanceZonesTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationAttendanceZonesTreeNodeViewPresenterActions actions, IRootOrganizationAttendanceZonesTreeNodeViewPresenterCommandStates commandStates) : base(presenterFSM, actions, commandStates)
        {
        }

        /// <summary>
        /// Virtual so that subclasses can accept the command.
        /// </summary>
        public virtual void OnAssignAttendanceZonesCommand()
        {
            this.ThrowInvalidOperationException();
        }
    }
}
