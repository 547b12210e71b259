/*
 * Default state for the root visit-zones tree node, where assigning visit zones is not allowed.
 * The idle state handles the command itself instead.
 */
using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationVisitZonesTreeNodeViewState : RootTreeNodeViewState, IRootOrganizationVisitZonesTreeNodeViewState
	{
		public RootOrganizationVisitZonesTreeNodeViewState(IRootOrganizationVisitZonesTreeNodeViewPresenterFSM presenterFSM, IRootOrganizationVisitZonesTreeNodeViewPresenterActions actions, IRootOrganizationVisitZonesTreeNodeViewPresenterCommandStates commandStates) :base(presenterFSM,actions,commandStates)
		{

		}

		public void OnAssignVisitZonesCommand()
		{
			// The command is invalid here, so the base helper raises an invalid-operation error.
			this.ThrowInvalidOperationException();
		}
	}
}
