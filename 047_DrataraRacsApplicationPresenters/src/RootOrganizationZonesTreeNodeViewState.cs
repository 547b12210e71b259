/*
 * Base state for the zones tree node presenter. It adds the assign-access-zones handler to
 * RootTreeNodeViewState, and by default that handler does not run the command. A derived state
 * acts on the command only if it overrides the virtual handler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain.Core.Broker;
using Dratara.Domain.Core.TreeNode;
using Dratara.Domain.RootAggregate;
using Dratara.Domain.Security;
using Dratara.Domain.Security.Authorisation;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Security;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationZonesTreeNodeViewState
		: RootTreeNodeViewState, IRootOrganizationZonesTreeNodeViewState
	{
		#region Constructors
		public RootOrganizationZonesTreeNodeViewState (
			  IRootOrganizationZonesTreeNodeViewPresenterFSM presenterFSM
			, IRootOrganizationZonesTreeNodeViewPresenterActions actions
			, IRootOrganizationZonesTreeNodeViewPresenterCommandStates commandStates
			)
			: base( presenterFSM
			      , actions
			      , commandStates
			      )
		{
		}
		#endregion

		#region Implementing IRootOrganizationZonesTreeNodeViewEvents
		public virtual void OnAssignAccessZonesCommand()
		{
			// Calls the inherited ThrowInvalidOperationException helper and leaves CurrentState
			// unchanged, so this state never starts assigning access zones.
			ThrowInvalidOperationException();
		}
		#endregion
	}
}
