using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the behavior of the Access User Group Child Groups Assigned List View
	/// </summary>
	public interface IAccessUserGroupChildGroupsAssignedListView : IAssignedListView
	{
		/// <summary>
		/// Holds the Events object reference
		/// </summary>
		IAccessUserGroupChildGroupsAssignedListViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Fills the View Controls
		/// </summary>
		/// <param name="accessUserGroupsList">List of all fetched AccessUserGroup</param>
		void FillControls(AccessUserGroup[] accessUserGroupsList);
	}
}
