using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the events exposed by the Access User Group Kone Rights Assigned List View
	/// </summary>
	public interface IAccessUserGroupKoneRightsAssignedListViewEvents : IAssignedListViewEvents
	{
		/// <summary>
		/// Called when the selection changes
		/// </summary>
		void OnSelectionChanged();
	}
}
