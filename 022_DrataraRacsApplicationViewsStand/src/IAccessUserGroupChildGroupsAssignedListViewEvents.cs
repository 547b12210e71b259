using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the events exposed by the Access User Group Child Groups Assigned List View
	/// </summary>
	public interface IAccessUserGroupChildGroupsAssignedListViewEvents : IAssignedListViewEvents
	{
		/// <summary>
		/// Called when the AddGroup button is clicked
		/// </summary>
		void OnAddGroupCommand();
	}
}
