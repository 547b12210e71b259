/*
 * Base state for the alarm-zones tree node presenter. It adds the assign-alarm-zones handler to
 * RootTreeNodeViewState, and by default that handler does not run the command. A state derived
 * from this class acts on the command only if it overrides the virtual handler.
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
	public class RootOrganizationAlarmZonesTreeNodeViewState
		: RootTreeNodeViewState, IRootOrganizationAlarmZonesTreeNodeViewState
	{
		#region Constructors
		public RootOrganizationAlarmZonesTreeNodeViewState (
			  IRootOrganizationAlarmZonesTreeNodeViewPresenterFSM presenterFSM
			, IRootOrganizationAlarmZonesTreeNodeViewPresenterActions actions
			, IRootOrganizationAlarmZonesTreeNodeViewPresenterCommandStates commandStates
			)
			: base( presenterFSM
			      , actions
			      , commandStates
			      )
		{
		}
		#endregion

		#region Implementing IRootOrganizationAlarmZonesTreeNodeViewEvents
		public virtual void OnAssignAlarmZonesCommand()
		{
			// Hands the call to the inherited ThrowInvalidOperationException helper and does not
			// touch CurrentState, so this state never starts assigning alarm zones.
			ThrowInvalidOperationException();
		}
		#endregion
	}
}
