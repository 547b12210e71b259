/*
 * Handles the assign-access-zones command while the root organization zones tree node presenter is
 * idle, by moving the presenter state machine to its assigning-access-zones state. The constructor
 * passes the machine, actions and command states to RootTreeNodeViewIdleState and adds nothing of
 * its own.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain.Core.Broker;
using Dratara.Domain.Core.TreeNode;
using Dratara.Domain.Security;
using Dratara.Domain.Security.Authorisation;
using Dratara.Domain.RootAggregate;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Security;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootOrganizationZonesTreeNodeViewIdleState 
		: RootTreeNodeViewIdleState
			, IRootOrganizationZonesTreeNodeViewState
			, IRootOrganizationZonesTreeNodeViewEvents
	{
		#region Constructors
		public RootOrganizationZonesTreeNodeViewIdleState (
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
		/// <summary>
		/// Only changes the state. It reads no view or domain data.
		/// </summary>
		public void OnAssignAccessZonesCommand()
		{
			// The cast works when PresenterFSM is an
			// IRootOrganizationZonesTreeNodeViewPresenterFSM, such as the one the constructor
			// receives. Otherwise as gives null and reading StateAssigningAccessZones throws
			// NullReferenceException.
			PresenterFSM.CurrentState = ( PresenterFSM as IRootOrganizationZonesTreeNodeViewPresenterFSM ).StateAssigningAccessZones;
		}
		#endregion
	}
}
