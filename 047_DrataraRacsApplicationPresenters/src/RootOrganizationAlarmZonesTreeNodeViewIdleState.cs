/*
 * Handles the assign-alarm-zones command while the root organization alarm-zones tree node
 * presenter is idle, by moving the presenter state machine to its assigning-alarm-zones state. The
 * constructor passes the machine, actions and command states to RootTreeNodeViewIdleState and adds
 * nothing of its own.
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
	public class RootOrganizationAlarmZonesTreeNodeViewIdleState 
		: RootTreeNodeViewIdleState
			, IRootOrganizationAlarmZonesTreeNodeViewState
			, IRootOrganizationAlarmZonesTreeNodeViewEvents
	{
		#region Constructors
		public RootOrganizationAlarmZonesTreeNodeViewIdleState (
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
		/// <summary>
		/// Only changes the state. It reads no view or domain data itself.
		/// </summary>
		public void OnAssignAlarmZonesCommand()
		{
			// The cast works when PresenterFSM is an
			// IRootOrganizationAlarmZonesTreeNodeViewPresenterFSM, such as the one the constructor
			// receives. For any other machine, as gives null and reading StateAssigningAlarmZones
			// throws NullReferenceException.
			PresenterFSM.CurrentState = ( PresenterFSM as IRootOrganizationAlarmZonesTreeNodeViewPresenterFSM ).StateAssigningAlarmZones;
		}
		#endregion
	}
}
